/*
 * Carries the key of a calendar record, Pk_Co_Calen, built either by the default constructor or
 * from a CalendarioBO through the base class.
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
    [DatabaseTableAttribute("SNCALEN")]
    [DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.Char, Size = 8, CRUD = (int)CRUD.Select, ValorCtte = "co_calen")]
    public class PK_CalendarioBO : ProfitPlusPkBO<PK_CalendarioBO>, IPKCalendarioBO
    {
        private string pk_co_calen;

        public PK_CalendarioBO()
        {
        }

        /// <summary>
        /// Resets the key to an empty string and gives Marca_Tiempo a new eight-byte array, a fresh
        /// one on every call.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Calen = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        public PK_CalendarioBO(CalendarioBO objCalendarioBO)
        : base(objCalendarioBO)
        {
        }

        /// <summary>
        /// One Char(8) value under three names: Co_CalenOri for Delete, CampoClave1 for Select and
        /// Co_Calen for Update.
        /// </summary>
        [DatabaseColumnAttribute("Co_CalenOri", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumnAttribute("Co_Calen", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Calen
        {
            get
            {
                return pk_co_calen;
            }
            // Plain store; no property-changed event is raised, unlike the entity classes.
            set
            {
                if (pk_co_calen != value)
                {
                    pk_co_calen = value;
                }
            }
        }
    }
}
