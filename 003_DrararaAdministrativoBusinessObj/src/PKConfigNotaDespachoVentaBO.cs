using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The key is mapped to three columns, each with its own CRUD value, so one value fills the
    /// current key, the original key and the generic key field.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saConfigNotaDespachoVenta")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigNotaDespachoVentaBO : PKManejaConcurrenciaBO, IPKConfigNotaDespachoVentaBO
    {
        #region Atributos

        protected String _pk_co_config;

        #endregion

        #region Método

        /// <summary>
        /// Inicializa una instancia de la clase <see cref="PKConfigNotaDespachoVentaBO" />.
        /// </summary>
        public PKConfigNotaDespachoVentaBO()
        { }

        /// <summary>
        /// Inicializa una instancia de la clase <see cref="PKConfigNotaDespachoVentaBO" />.
        /// </summary>
        /// <param name="objConfigNotaDespachoVentaBO">objeto del tipo ConfigNotaDespachoVentaBO</param>
        public PKConfigNotaDespachoVentaBO(IConfigNotaDespachoVentaBO objConfigNotaDespachoVentaBO)
            : base((IManejaConcurrenciaBO)objConfigNotaDespachoVentaBO)
        { }

        #endregion

        #region Atributos y Propiedades Publicas

        /// <summary>
        /// Atributo privado y su respectiva propiedad pública del objeto PK
        /// </summary>
        [DatabaseColumnAttribute("Co_Config", dataType: ColumnDomain.String, Size = 8, IsPk = true, CRUD = 2)]
        [DatabaseColumnAttribute("Co_ConfigOri", dataType: ColumnDomain.String, Size = 8, IsPk = true, CRUD = 4)]
        [DatabaseColumnAttribute("CampoClave1", dataType: ColumnDomain.String, Size = 6, IsPk = true, CRUD = 32)]
        public String Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // This key raises no change notification, unlike the setters in the data objects.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                }
            }

        }

        #endregion

    }//Fin de la clase PKConfigNotaDespachoVentaBO
}//Fin del Namespace DrararaAdministrativo.BusinessObject
