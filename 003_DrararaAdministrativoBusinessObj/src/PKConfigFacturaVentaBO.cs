using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.Data;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Primary key class que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IPKConfigFacturaVentaBO">IPKConfigFacturaVentaBO</see>.
    /// </summary>
    /// <remarks></remarks>
    /// 
    [SerializableAttribute()]
    [DatabaseTable("saConfigFacturaVenta")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigFacturaVentaBO : PKManejaConcurrenciaBO,  
        IPKConfigFacturaVentaBO
    {
        /// <summary>
        /// Campo para la clave primaria de la tabla saConfigFacturaVenta.
        /// </summary>
        /// <remarks></remarks>
        protected string _pk_co_config;
        /// <summary>
        /// Propiedad para obtener la clave primaria de la configuración de la factura de venta.<seealso cref="IPKConfigFacturaVentaBO"/>
        /// </summary>
        /// <value>Valor del código de la configuración</value>
        /// <returns>Valor del código de la configuración</returns>
        /// <remarks></remarks>
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Actualizar),
            DatabaseColumn("Co_Config", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Buscar),
            DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Navegar)]
        public string Pk_Co_Config
        {
            // The attribute order differs from the supplier config key, but the mapping is the
            // same: Co_ConfigOri on update, Co_Config on create and read, CampoClave1 on read.
            get { return _pk_co_config; }
            set
            {
                // Unchanged values are skipped; no event is raised and no validation is done, so
                // null or overlong codes pass through.
                if (_pk_co_config != value)
                {
                    // On update, the same value fills Co_ConfigOri, so the key cannot be renamed
                    // through this object alone.
                    _pk_co_config = value;
                }
            }
        }
        /// <summary>
        /// Constructor de la la clase PKConfigFacturaVentaBO.Sobrecarga el constructor existente en la clase PKManejaConcurrenciaBO.
        /// </summary>
        /// <remarks></remarks>
        public PKConfigFacturaVentaBO()
        {
        }
        /// <summary>
        /// PKConfigFacturaVentaBO overloaded constructor basado en la interfaz <see cref="IConfigFacturaVentaBO">IConfigFacturaVentaBO</see>.
        /// </summary>
        /// <param name="objConfigFacturaVentaBO"></param>
        /// <remarks></remarks>
        public PKConfigFacturaVentaBO(IConfigFacturaVentaBO objConfigFacturaVentaBO) : base(objConfigFacturaVentaBO) { }
    }
}
