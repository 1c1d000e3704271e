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

    /// <summary>Nombre de Clase: PKConfigClienteBO</summary>
    [DatabaseTable("saConfigCliente")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    [Serializable()]
    public class PKConfigClienteBO: PKManejaConcurrenciaBO, IPKConfigClienteBO
    {
        /// <summary>
        /// Protected so that derived classes can reach the key without going through the setter.
        /// </summary>
        protected string _pk_co_config;
        /// <summary>
        /// Co_ConfigOri carries the old key for the update WHERE clause while Co_Config carries the
        /// new one, which lets the key itself be renamed.
        /// </summary>
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Buscar)]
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
        public PKConfigClienteBO()
        {
        }

        /// <summary>
        /// Este constructor es para crear el BO PK que se relaciona de forma secundaria desde otro BO
        /// </summary>
        /// <param name="objConfigClienteBO"></param>
		public PKConfigClienteBO(IConfigClienteBO objConfigClienteBO) : base((IManejaConcurrenciaBO)objConfigClienteBO)
		{
		}
	}
}
