/*
 * Holds the key of a bank reconciliation record: reconciliation code, account code, movement
 * number and the auto-conciliation flag. Each is mapped by DatabaseColumn to a column used for
 * Buscar and BuscarRenglones, and Pk_Co_Auto_Con and Pk_Mov_Num also map to an "Ori" column used
 * for Actualizar. The parameterless constructor starts the strings empty. The other passes the
 * business object to the base and then calls ActualizarObjetoPkDesdeObjetoBase with it.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    public sealed class PKConcBancoBO : PKManejaConcurrenciaBO, IPKConcBancoBO
    {

        #region Atributos
        private string _movNum;
        private bool _conAuto;
        private string _pk_Co_Auto_Con;
        private string _cod_Cuenta;
        #endregion

        #region Constructores
        /// <summary>
        /// The strings start as "" rather than null. ConAuto keeps its default false.
        /// </summary>
        public PKConcBancoBO()
        {
            _pk_Co_Auto_Con = string.Empty;
            _movNum = string.Empty;
            _cod_Cuenta = string.Empty;
        }

        public PKConcBancoBO(IConcBancoBO bo)
            : base(bo)
        {
            // This runs after the base constructor has already received bo.
            ActualizarObjetoPkDesdeObjetoBase(bo);
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// The current value is used for searches, and the "Ori" column is sent only on Actualizar.
        /// </summary>
        [DatabaseColumn("Co_Auto_Con", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumn("Co_Auto_ConOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        /// <summary>
        /// codigo de la conciliacion
        /// </summary>
        public string Pk_Co_Auto_Con
        {
            get { return _pk_Co_Auto_Con; }
            set
            {
                // No notification is raised here, so the check only skips a redundant write.
                if (_pk_Co_Auto_Con != value)
                { _pk_Co_Auto_Con = value; }
            }
        }

        /// <summary>
        /// This column has no "Ori" variant and no Actualizar flag, so it only takes part in
        /// searches.
        /// </summary>
        [DatabaseColumn("Cod_Cta", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        /// <summary>
        /// cuenta bancaria a la que pertenece la conciliacion.
        /// </summary>
        public string Cod_Cuenta
        {
            get { return _cod_Cuenta; }
            set
            {
                if (_cod_Cuenta != value)
                { _cod_Cuenta = value; }
            }
        }

        [DatabaseColumn("Mov_NumOri", ColumnDomain.String, Size = 20, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Mov_Num", ColumnDomain.String, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        /// <summary>
        /// numero del movimiento asociado a este registro
        /// </summary>
        public string Pk_Mov_Num
        {
            get { return _movNum; }
            set
            {
                if (_movNum != value)
                { _movNum = value; }
            }
        }  //PK

        /// <summary>
        /// A boolean flagged as part of the key, used only in Buscar and BuscarRenglones.
        /// </summary>
        [DatabaseColumn("Con_Auto", ColumnDomain.Boolean, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        /// <summary>
        /// valor logico que indica si un cheque esta o no conciliado.
        /// </summary>
        public bool ConAuto
        {
            get { return _conAuto; }
            set
            {
                if (_conAuto != value)
                { _conAuto = value; }
            }
        }  
        #endregion





    }
}
