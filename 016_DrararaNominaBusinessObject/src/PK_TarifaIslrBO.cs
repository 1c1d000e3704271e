/*
 * Primary-key object for rows of SNTAR_ISLR, holding one tariff code that the attributes map to
 * several column names with different CRUD values. It can be built from a full TarifaIslrBO
 * through the base constructor, and ValoresPorDefectoPk clears the code and the time stamp.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
	/// Objeto de datos para la tabla SNTAR_ISLR
	/// </summary>
	[Serializable]
	[DatabaseTableAttribute("SNTAR_ISLR")]
	[DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, CRUD = 16, ValorCtte = "co_tar")]
    public class PK_TarifaIslrBO : ProfitPlusPkBO<PK_TarifaIslrBO>, IPKTarifaIslrBO
	{
        #region Variables de clase
        protected string pk_co_tar;
        #endregion 
        
        #region Constructor
        public PK_TarifaIslrBO()
        {
        }

        /// <summary>
        /// Passes the full tariff record to the base constructor; this class adds no copying of its
        /// own.
        /// </summary>
        public PK_TarifaIslrBO(TarifaIslrBO objTarifaIslrBO)
            : base(objTarifaIslrBO)
        {
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Codigo de la Tarifa
        /// </summary>
        [DatabaseColumnAttribute("CO_TAR", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 2)]
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 16)]
        [DatabaseColumnAttribute("CO_TAROri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 8)]
        public string Pk_Co_Tar 
        {
            get { return pk_co_tar; }
            set 
            {
                // The value must not be null, since Trim is called on it; setting "A1  " stores
                // "A1", and a later "A1" leaves the field unchanged.
                if (pk_co_tar != value.Trim()) 
                {
                    pk_co_tar = value.Trim();
                }
            }
        }
        #endregion

        #region Funciones Publicas
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Tar = string.Empty;
            // A new eight-byte array, with every byte zero.
            Marca_Tiempo = new byte[8];
        }
        #endregion     
    }
}
