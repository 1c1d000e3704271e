/*
 * Key object for table SAPAIS, holding the single key Pk_Co_Pais on top of the
 * PKManejaConcurrenciaBO base. It is built either empty or from a country object passed to that
 * base. Setting the key assigns only on change and raises no event.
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
    [Navegacion("Columna1", SqlDbType.VarChar, "co_pais")]
    [DatabaseTable("SAPAIS")]
    public class PKPaisBO
    : PKManejaConcurrenciaBO, IPKPaisBO
    {
        /// <summary>
        /// Protected, so derived classes can write the key directly without going through the
        /// setter; it starts null.
        /// </summary>
        protected String _pk_Co_Pais;
        public PKPaisBO()
            : base()
        {

        }

        /// <summary>
        /// The explicit cast to IManejaConcurrenciaBO compiles for any IPaisBO but throws
        /// InvalidCastException at run time if the object does not implement that interface; a null
        /// argument passes through the cast as null.
        /// </summary>
        public PKPaisBO(IPaisBO objPaisBO)
            : base((IManejaConcurrenciaBO)objPaisBO)
        {

        }

        /// <summary>
        /// The same value appears under three column names, Co_PaisOri, CampoClave1 and Co_Pais,
        /// with CRUD values 4, 32 and 2.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_PaisOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 4)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 32)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Pais", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 2)]
        public String Pk_Co_Pais
        {
            get
            {
                return _pk_Co_Pais;
            }
            set
            {
                if (_pk_Co_Pais != value)
                {
                    _pk_Co_Pais = value;
                }
            }
        }
    }
}
