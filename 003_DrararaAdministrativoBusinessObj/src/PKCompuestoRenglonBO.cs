/*
 * Key object identifying one line of a compound article by its code and line number. Both parts
 * are mapped only for Eliminar, under "Ori" column names. It derives directly from PKPersistenteBO
 * and keeps its own line-number field, and its setters raise no change notification.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Administrativo.DefinicionBO;
    using Drarara.Base.BusinessObjects;
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    #region PKCompuestoRenglonBO

    [Serializable]
    public class PKCompuestoRenglonBO : PKPersistenteBO, IPKCompuestoRenglonBO
    {
        #region Atributos

        private string _pkCodArtC;
        private int _pk_Reng_Num;

        #endregion Atributos

        #region Constructores

        /// <summary>
        /// Only the code is initialised here; _pk_Reng_Num keeps the int default of 0.
        /// </summary>
        public PKCompuestoRenglonBO()
        {
            this._pkCodArtC = string.Empty;
        }

        /// <summary>
        /// Copies both key parts from another key object. objPk must not be null, since both reads
        /// dereference it.
        /// </summary>
        public PKCompuestoRenglonBO(IPKCompuestoRenglonBO objPk)
        {
            this._pkCodArtC = objPk.Pk_Co_ArtC;
            this._pk_Reng_Num = objPk.Pk_Reng_Num;
        }

        #endregion Constructores

        #region Propiedades

        [DatabaseColumnAttribute("Co_ArtCOri", ColumnDomain.String, 20, IsPk = true, CRUD = Eliminar)]
        public string Pk_Co_ArtC
        {
            get
            {
                return this._pkCodArtC;
            }
            set
            {
                if (this._pkCodArtC != value)
                {
                    this._pkCodArtC = value;
                }
            }
        }

        [DatabaseColumnAttribute("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = Eliminar)]
        public int Pk_Reng_Num
        {
            get
            {
                return this._pk_Reng_Num;
            }
            set
            {
                if (this._pk_Reng_Num != value) this._pk_Reng_Num = value;
            }
        }

        #endregion Propiedades
    }

    #endregion PKCompuestoRenglonBO
}
