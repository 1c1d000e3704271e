/*
 * Primary-key object for saInventarioFisico, keyed by one string code of up to 20 characters that
 * the attributes map under three column names.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;



namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTableAttribute("saInventarioFisico")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_invfisico")]
    public class PKInventarioFisicoBO : PKManejaConcurrenciaBO, IPKInventarioFisicoBO
    {
        #region Properties

        /// <summary>
        /// Protected, so derived classes can set the key without going through the setter.
        /// </summary>
        protected string _pk_co_invfisico;
        #endregion
        #region Getters y Setters

        /// <summary>
        /// Co_InvFisicoOri is used for updates, CampoClave1 for navigation and Co_InvFisico for
        /// searches; the Navegacion attribute on the class also targets co_invfisico.
        /// </summary>
        [DatabaseColumnAttribute("Co_InvFisicoOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("Co_InvFisico", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_InvFisico
        {
            get
            {
                return this._pk_co_invfisico;
            }
            set
            {
                if (this._pk_co_invfisico != value)
                {
                    this._pk_co_invfisico = value;
                }
            }
        }


        #endregion

        #region Constructores
        /// <summary>
        /// Leaves the key unset, so it stays null until assigned.
        /// </summary>
        public PKInventarioFisicoBO()
            : base()
        {

        }

        public PKInventarioFisicoBO(IInventarioFisicoBO objInventarioFisicoBO)
            : base(objInventarioFisicoBO)
        {

        }

        #endregion

    }
}
