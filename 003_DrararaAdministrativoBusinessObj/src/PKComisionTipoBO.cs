/*
 * Key object for table saComisionTipo, holding the single key Pk_Co_Comi on top of the
 * PKManejaConcurrenciaBO base. The one property is mapped to three column names with different
 * CRUD values. Setting it assigns only on change and raises no notification.
 */
using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_comi")]
    [DatabaseTable("saComisionTipo")]
    public class PKComisionTipoBO : PKManejaConcurrenciaBO, IPKComisionTipoBO
    {
        /// <summary>
        /// The parameterless constructor does not set this field, so it stays null until assigned.
        /// </summary>
        private String _pkCoComi;

        public PKComisionTipoBO()
            : base()
        {
        }

        /// <summary>
        /// The base constructor copies Pk_Co_Comi and the concurrency data from the source object by
        /// name.
        /// </summary>
        public PKComisionTipoBO(IComisionTipoBO objComisionTipoBO)
            : base((IManejaConcurrenciaBO)objComisionTipoBO)
        {
        }

        /// <summary>
        /// Three column names share this one value: CampoClave1, Co_ComiOri and Co_Comi, with CRUD
        /// values 32, 4 and 2 respectively.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 32)]
        [DatabaseColumn("Co_ComiOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 4)]
        [DatabaseColumn("Co_Comi", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 2)]
        public String Pk_Co_Comi
        {
            get
            {
                return _pkCoComi;
            }
            set
            {
                // The value is assigned only when it differs, with no event, so an equal value
                // leaves everything untouched.
                if (_pkCoComi != value)
                {
                    _pkCoComi = value;
                }
            }
        }
    }
}
