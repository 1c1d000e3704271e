namespace Drarara.Administrativo.BusinessObjects
{
    #region Using
    using System;
    using System.Data;
    using Drarara.Administrativo.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
	using Drarara.Base.DefinicionBO;
    using Drarara.Base.BusinessObjects;

    #endregion

    /// <summary>Nombre de Clase: PKConfigCotizacionProveedorBO</summary>
    [DatabaseTable("saConfigCotizacionProveedor")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    [Serializable()]
    public class PKConfigCotizacionProveedorBO: PKManejaConcurrenciaBO, IPKConfigCotizacionProveedorBO
    {
        /// <summary>
        /// Protected so that derived classes can reach the key without going through the setter.
        /// </summary>
        protected string _pk_co_config;
        /// <summary>
        /// One property feeds three key columns: Co_Config is sent on read,
        /// Co_ConfigOri the old value for the WHERE clause, and CampoClave1 is the generic key.
        /// </summary>
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            // The setter raises no change event, so changes to the key are not tracked here.
            set { if (_pk_co_config != value) { _pk_co_config =  value; } }
        }

        /// <summary>
        /// Inicializa la clase
        /// </summary>
        public PKConfigCotizacionProveedorBO()
        {
        }

        /// <summary>
        /// Este constructor es para crear el BO PK que se relaciona de forma secundaria desde otro BO
        /// </summary>
        /// <param name="objConfigCotizacionProveedorBO"></param>
		public PKConfigCotizacionProveedorBO(IConfigCotizacionProveedorBO objConfigCotizacionProveedorBO) : base((IManejaConcurrenciaBO)objConfigCotizacionProveedorBO)
		{
		}
	}
}
