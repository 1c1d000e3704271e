/*
 * Key object for table SNEmple, keyed by the employee code Pk_Cod_Emp (Char, 17). The same value
 * is sent as Cod_Emp on insert, Cod_EmpOri on update and delete, and CampoClave1 on select. The
 * class-level column supplies the constant cod_emp.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Windows.Forms;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Implementacion del objeto de negocio de Relaciones por Trabajador.
    /// Implementa la interface IPKRelacionesXTrabajadorBO
    /// </summary>
    [Serializable]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 17, CRUD = (int)(CRUD.Select | CRUD.Update | CRUD.Delete), ValorCtte = "cod_emp")]
    [DatabaseTable("SNEmple")] // GENERADO
    public class PK_RelacionesXTrabajadorBO : ProfitPlusPkBO<PK_RelacionesXTrabajadorBO>, IPKRelacionesXTrabajadorBO
    {

        #region Constructores
        public PK_RelacionesXTrabajadorBO()
        {

        }

        /// <summary>
        /// Resets the code to an empty string and Marca_Tiempo to a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Cod_Emp = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Builds the key from a RelacionesXTrabajadorBO through the base constructor.
        /// </summary>
        public PK_RelacionesXTrabajadorBO(RelacionesXTrabajadorBO objRelacionesXTrabajador)
            : base(objRelacionesXTrabajador)
        {
        }

        #endregion Constructores

        #region Implementacion IRelacionesXTrabajadorPkBO

        private string pk_cod_emp;

        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true,  CRUD = (int)CRUD.Insert)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Cod_Emp
        {
            set
            {

                // This setter only stores a changed value and raises no PropertyChanged, unlike
                // the business objects' setters.
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                }
            }
            get { return pk_cod_emp; }
        }

        #endregion Implementacion ICampoAdicionalPkBO

    }
}
