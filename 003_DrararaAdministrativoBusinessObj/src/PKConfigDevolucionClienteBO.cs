/*
 * Key object for rows of saConfigDevolucionCliente, built either empty or from a full
 * configuration object handed to the base constructor. It carries one code value that the
 * attributes on Pk_Co_Config map onto three columns, each tagged for a different operation, and
 * the Navegacion attribute names co_config as its column.
 */
using Drarara.Administrativo.DefinicionBO;
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;
using Drarara.Base.BusinessObjects;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]  
    [DatabaseTable("saConfigDevolucionCliente")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigDevolucionClienteBO : PKManejaConcurrenciaBO, IPKConfigDevolucionClienteBO
    {
        #region Atributos

        /// <summary>
        /// Backing store for Pk_Co_Config; being protected, derived key classes can read or set it
        /// without going through the property.
        /// </summary>
        protected string _pk_co_config;

        #endregion Atributos

        #region Constructores
        public PKConfigDevolucionClienteBO()
        { }

        /// <summary>
        /// The body adds nothing of its own; whatever the key holds after this call comes from the
        /// base constructor receiving the full object.
        /// </summary>
        public PKConfigDevolucionClienteBO(IConfigDevolucionClienteBO objConfigDevolucionClienteBO)
            : base(objConfigDevolucionClienteBO)
        { }
        #endregion Constructores

        #region Propiedades
        /// <summary>
        /// Co_Config is used for read, and CampoClave1 for navigation. Co_ConfigOri holds the
        /// original code for update, so a renamed code can still find its row.
        /// </summary>
        [DatabaseColumn("Co_Config", ColumnDomain.String, Size = 8, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.String, Size = 8, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            // Unlike the setters of the full business objects, this one raises no change
            // notification; assigning the value already held simply does nothing.
            set
            {
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                }
            }
        }
        
        #endregion Propiedades
    }
}
