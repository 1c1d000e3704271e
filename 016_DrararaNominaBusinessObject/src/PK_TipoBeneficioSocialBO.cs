/*
 * Carries the key Pk_Co_TipoBenSoc of an SNTIPOBENSOC row, built by the default constructor or
 * taken from a TipoBeneficioSocialBO through the base class.
 */
using System;
using System.Linq;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>  
    /// Descripcion:   
    /// Clase de PK, maneja las propiedades llaves, para acceso a la base de datos.  
    /// </summary>  

    [Serializable]
    [DatabaseTableAttribute("SNTIPOBENSOC")]
    [DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.Char, Size = 8, CRUD = (int)CRUD.Select, ValorCtte = "co_tipobensoc")]
    public class PK_TipoBeneficioSocialBO : ProfitPlusPkBO<PK_TipoBeneficioSocialBO>, IPKTipoBeneficioSocialBO
    {
        /// <summary>
        /// Null until a value is assigned, since the field has no initializer.
        /// </summary>
        private string pk_Co_TipoBenSoc;

        public PK_TipoBeneficioSocialBO()
        {
        }

        public PK_TipoBeneficioSocialBO(TipoBeneficioSocialBO objTipoBeneficioSocialBO)
        : base(objTipoBeneficioSocialBO)
        {
        }

        /// <summary>
        /// One Char(8) value under three names: Co_TipoBenSocOri for Delete, CampoClave1 for Select
        /// and Co_TipoBenSoc for Update.
        /// </summary>
        [DatabaseColumnAttribute("Co_TipoBenSocOri", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumnAttribute("Co_TipoBenSoc", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_TipoBenSoc
        {
            get
            {
                return pk_Co_TipoBenSoc;
            }
            // Stores the value without raising any change event, unlike the entity classes.
            set
            {
                if (pk_Co_TipoBenSoc != value)
                {
                    pk_Co_TipoBenSoc = value;
                }
            }
        }
        /// <summary>
        /// Resets the key to an empty string, not null, and gives Marca_Tiempo a new eight-byte
        /// array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_TipoBenSoc = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
