/*
 * Key object for saConfigAjuste records, identified by a six-character configuration code. It uses
 * the concurrency-handling key base and registers navigation on Columna1 against co_config. The
 * single key property is mapped to a different column for each operation: update, search and
 * navigation.
 */
using System;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    [DatabaseTable("saConfigAjuste")]
    public class PKConfigAjusteBO : PKManejaConcurrenciaBO, IPKConfigAjusteBO
    {
        #region Campos
        /// <summary>
        /// Protected, so derived classes can set the code without going through the property.
        /// </summary>
        protected string _pk_co_config;
        #endregion


        #region Constructores

        /// <summary>
        /// Sets no default, so _pk_co_config stays null until it is assigned.
        /// </summary>
        public PKConfigAjusteBO()
            : base()
        {
        }

        /// <summary>
        /// All copying from the source configuration is delegated to the base constructor.
        /// </summary>
        public PKConfigAjusteBO(IConfigAjusteBO objConfigAjusteBO)
            : base(objConfigAjusteBO)
        {
        }


        #endregion


        #region Propiedades
        /// <summary>
        /// Co_ConfigOri is used for Actualizar, Co_Config for Buscar and CampoClave1 for Navegar.
        /// All three have size 6, and all read the same value.
        /// </summary>
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Co_Config", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // The equality check only skips the assignment. No change event is raised in
                // either case.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                }
            }
        }
        #endregion
    }
}
