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
    /// Primary key class que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IPKConfigProveedorBO">IPKConfigProveedorBO</see>.
    /// </summary>
    /// <remarks></remarks>
    /// 
    /// <remarks></remarks>
    [SerializableAttribute()]
    [DatabaseTable("saConfigProveedor")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    public class PKConfigProveedorBO : PKManejaConcurrenciaBO,  
        IPKConfigProveedorBO
    {
        /// <summary>
        /// Campo para la clave primaria de la tabla saConfigProveedor.
        /// </summary>
        /// <remarks></remarks>
        protected string _pk_co_config;
        /// <summary>
        /// Propiedad para obtener la clave primaria de la configuración de proveedor.<seealso cref="IPKConfigProveedorBO"/>
        /// </summary>
        /// <value>Valor del código de la configuración</value>
        /// <returns>Valor del código de la configuración</returns>
        /// <remarks></remarks>
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Navegar),
            DatabaseColumn("Co_Config", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Buscar),
            DatabaseColumn("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Config
        {
            // The column attributes map this single value to three columns: CampoClave1 (Varchar
            // 6) on read, Co_Config (Char 8) on create and read, and Co_ConfigOri (Char 8) on
            // update.
            get { return _pk_co_config; }
            set
            {
                // The comparison only avoids reassigning an equal value; there is no change
                // notification, and null is accepted.
                if (_pk_co_config != value)
                {
                    // Length is not checked here; the Char 8 and Varchar 6 sizes come only from
                    // the attributes.
                    _pk_co_config = value;
                }
            }
        }
        /// <summary>
        /// Constructor de la la clase PKConfigProveedorBO.Sobrecarga el constructor existente en la clase PKManejaConcurrenciaBO.
        /// </summary>
        /// <remarks></remarks>
        public PKConfigProveedorBO()
        {
        }
        /// <summary>
        /// PKConfigProveedorBO overloaded constructor basado en la interfaz <see cref="IConfigProveedorBO">IConfigProveedorBO</see>.
        /// </summary>
        /// <param name="objConfigProveedorBO"></param>
        /// <remarks></remarks>
        public PKConfigProveedorBO(IConfigProveedorBO objConfigProveedorBO) : base(objConfigProveedorBO) { }
    }
}
