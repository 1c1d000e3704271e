/*
 * Key for saSegmento. Navegacion ties Columna1 to co_seg. The one code, at most 6 characters, is
 * sent for Buscar, Navegar and Actualizar under three parameter names.
 */
using System;
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using DefinicionBO = Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saSegmento")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_seg")]
    public class PKSegmentoBO : PKManejaConcurrenciaBO, IPKSegmentoBO
    {
        #region Datos
        /// <summary>
        /// Protected and not set by either constructor body; a null value stays null until the
        /// property is assigned.
        /// </summary>
        protected string _pk_Co_Seg;
        #endregion
        #region Propiedades
        public PKSegmentoBO()
        {
        }
        /// <summary>
        /// Passes the segment object to the base constructor; this body adds nothing.
        /// </summary>
        public PKSegmentoBO(ISegmentoBO objSegmentoBO) : base(objSegmentoBO)
        {
        }

        /// <summary>
        /// The same key feeds three parameters. Co_Seg is used on read, CampoClave1 on navigation, and Co_SegOri carries it on update.
        /// </summary>
        [DatabaseColumn("Co_Seg", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_SegOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        public string PK_Co_Seg
        {
            get
            {
                return _pk_Co_Seg;
            }
            set
            {
                // A differing value is stored silently, with no change notification.
                if (_pk_Co_Seg != value)
                {
                    _pk_Co_Seg = value;
                }
            }
        }
        #endregion
    }
}
