/*
 * Maps the SNBANCO table as a TablaBO subclass with a single key, Co_Ban. The key has a current
 * column for insert, select and update and a Co_BanOri column sent only on update. The setter
 * feeds BaseBO's change tracking, and the attributes on the Armar overrides name the procedure for
 * each operation, in the same layout as AriBO.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Banco de nómina (clave co_ban, the Co_Ban of TrabajadorBO). There is no web service
    /// for it: the Armar methods only name the procedures that the payroll rules run through
    /// DataEstatica. Only the key is mapped: no caller reads another column.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNBANCO")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class BancoBO : TablaBO<PK_BancoBO, BancoBO>, IPKBancoBO
    {
        /// <summary>
        /// This is the only mapped field; a new instance leaves it null until it is assigned.
        /// </summary>
        private string pk_co_ban;

        public BancoBO()
        {
        }

        public BancoBO(PK_BancoBO objPk_BancoBO)
            : base(objPk_BancoBO)
        {
        }

        /// <summary>
        /// Co_Ban is an 8-character Char column. Co_BanOri reads the old copy's code, so an update
        /// that changes the bank code still passes the previous one.
        /// </summary>
        [DatabaseColumn("Co_Ban", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_BanOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Ban
        {
            get { return pk_co_ban; }
            // Reassigning the same code raises nothing. A new code marks the bank Modificado,
            // unless it is Eliminado, and records "Pk_Co_Ban" once in the changed-attribute list.
            set { if (pk_co_ban != value) { pk_co_ban = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Ban")); } }
        }

        [DatabaseMethod("pSeleccionarBanco", TipoOperacion = Buscar)]
        protected override BancoBO ArmarObtenerObjeto(PK_BancoBO objPk_BancoBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The four navigation directions all declare pObtenerTablaStr.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override BancoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override BancoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override BancoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override BancoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Insert, update and delete each get their own procedure, chosen by operation type.
        /// </summary>
        [DatabaseMethod("pInsertarBanco", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarBanco", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarBanco", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref BancoBO objBancoBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
