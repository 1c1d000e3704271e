/*
 * Key object for rows of saConfigPago, laid out like the return-configuration key: one code field
 * exposed through Pk_Co_Config and mapped onto three columns. Its constructors either leave the
 * key empty or pass a full configuration object to the base constructor.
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
    [DatabaseTable("saConfigPago")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigPagoBO : PKManejaConcurrenciaBO, IPKConfigPagoBO
    {
        #region Atributos

        protected string _pk_co_config;

        #endregion Atributos

        #region Constructores
        public PKConfigPagoBO()
        { }

        public PKConfigPagoBO(IConfigPagoBO objConfigPagoBO)
            : base(objConfigPagoBO)
        { }
        #endregion Constructores

        #region Propiedades
        /// <summary>
        /// Here all three columns are declared with size 6, and the navigation column is listed
        /// first.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_Config", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            // Stores only changed values and sends no notification.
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
