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
    /// Primary key class que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IPKConfigDevolucionProveedorBO">IPKConfigDevolucionProveedorBO</see>.
    /// </summary>
    /// <remarks></remarks>
    /// 
    [SerializableAttribute()]
    [DatabaseTable("saConfigDevolucionProveedor")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigDevolucionProveedorBO : PKManejaConcurrenciaBO,  
        IPKConfigDevolucionProveedorBO
    {
        /// <summary>
        /// Campo para la clave primaria de la tabla saConfigDevolucionProveedor.
        /// </summary>
        /// <remarks></remarks>
        protected string _pk_co_config;
        /// <summary>
        /// Propiedad para obtener la clave primaria de la configuración de la devolución a proveedor.<seealso cref="IPKConfigDevolucionProveedorBO"/>
        /// </summary>
        /// <value>Valor del código de la configuración</value>
        /// <returns>Valor del código de la configuración</returns>
        /// <remarks></remarks>
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Navegar),
            DatabaseColumn("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Actualizar),
            DatabaseColumn("Co_Config", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Config
        {
            // The attributes map this value to CampoClave1 (Varchar 6) on read, Co_ConfigOri (Char
            // 8) on update, and Co_Config (Char 8) on create and read.
            get { return _pk_co_config; }
            set
            {
                // Equal values are skipped with no event, and null is stored as is.
                if (_pk_co_config != value)
                {
                    // No trimming or length check happens here; the sizes apply only through the
                    // column metadata.
                    _pk_co_config = value;
                }
            }
        }
        /// <summary>
        /// Constructor de la la clase PKConfigDevolucionProveedorBO.Sobrecarga el constructor existente en la clase PKManejaConcurrenciaBO.
        /// </summary>
        /// <remarks></remarks>
        public PKConfigDevolucionProveedorBO()
        {
        }
        /// <summary>
        /// PKConfigDevolucionProveedorBO overloaded constructor basado en la interfaz <see cref="IConfigDevolucionProveedorBO">IConfigDevolucionProveedorBO</see>.
        /// </summary>
        /// <param name="objConfigDevolucionProveedorBO"></param>
        /// <remarks></remarks>
        public PKConfigDevolucionProveedorBO(IConfigDevolucionProveedorBO objConfigDevolucionProveedorBO) : base(objConfigDevolucionProveedorBO) { }
    }
}
