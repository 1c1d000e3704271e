/*
 * Key object for an article–supplier line. It adds article and supplier codes to the line number
 * kept in PKRenlgonBO. Both added columns are mapped under "Ori" names with IsPk = true and CRUD =
 * Eliminar only, and their setters store values without raising notifications.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Administrativo.BusinessObjects;
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using System;
    using Drarara.Administrativo.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    #region PKArtProveedorRenglonBO

    [Serializable]
    public class PKArtProveedorRenglonBO : PKRenlgonBO, IPKArtProveedorRenglonBO
    {
        #region Atributos

        private string _pkCoArt;
        private string _pkCoProv;

        #endregion Atributos

        #region Constructores

        public PKArtProveedorRenglonBO()
        {
            this._pkCoArt = string.Empty;
            this._pkCoProv = string.Empty;
            base.Pk_Reng_Num = 0;
        }

        /// <summary>
        /// The base constructor runs first with the same object. Pk_Reng_Num is then assigned again
        /// from objPK, so the copied value replaces whatever the base constructor left.
        /// </summary>
        public PKArtProveedorRenglonBO(IArtProveedorRenglonBO objPK)
            : base(objPK)
        {
            this._pkCoArt = objPK.PkCoArt;
            this._pkCoProv = objPK.PkCoProv;
            base.Pk_Reng_Num = objPK.Pk_Reng_Num;
        }

        #endregion Constructores

        #region Propiedades

        [DatabaseColumnAttribute("co_artOri", ColumnDomain.String, 30, IsPk = true, CRUD = Eliminar)]
        public string PkCoArt
        {
            // Equal values are skipped; neither setter in this class raises a change notification.
            get { return this._pkCoArt; }
            set
            {
                if (this._pkCoArt != value)
                {
                    this._pkCoArt = value;
                }
            }
        }

        [DatabaseColumnAttribute("co_provOri", ColumnDomain.String, 16, IsPk = true, CRUD = Eliminar)]
        public string PkCoProv
        {
            get { return this._pkCoProv; }
            set
            {
                if (this._pkCoProv != value)
                {
                    this._pkCoProv = value;
                }
            }
        }

        #endregion Propiedades
    }

    #endregion PKArtProveedorRenglonBO
}
