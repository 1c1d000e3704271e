namespace Drarara.Base.DefinicionBO
{
    using System;
    using System.Data;

    /// <summary>
    /// Atributo para los metadatos de la base de datos, de todas la clases de la aplicación.
    /// </summary>
    public static class DatabaseTableATR
    {
        #region Constantes de CRUD Operaciones de Stored Procedures
        /// <summary>
        /// Ninguna acción
        /// </summary>
        public const int Ninguna = 0;
        /// <summary>
        /// Operación para insertar(crear) tabla.
        /// </summary>
        public const int Crear = 1;
        /// <summary>
        /// Operación para Buscar una tabla.
        /// </summary>
        public const int Buscar = 2;
        /// <summary>
        /// Operación para actualizar una tabla.
        /// </summary>
        public const int Actualizar = 4;
        /// <summary>
        /// Operación para eliminar una tabla.
        /// </summary>
        public const int Eliminar = 8;
        /// <summary>
        /// Operación para traer el proximo código.
        /// </summary>
        public const int ProximoCodigo = 16;
        /// <summary>
        /// Operación para navegar por una tabla.
        /// </summary>
        public const int Navegar = 32;
        /// <summary>
        /// Operación para buscar en los renglones de una tabla.
        /// </summary>
        public const int BuscarRenglones = 64;

        #endregion

        /// <summary>
        /// Column operations as flags, with the bit values of the constants above; the CRUD field
        /// of DatabaseColumnAttribute holds them as an int.
        /// </summary>
        [Flags]
        public enum CRUD
        {
            Nothing = Ninguna,
            Insert = Crear,
            Select = Buscar,
            Update = Actualizar,
            Delete = Eliminar
        }

        #region Atributos de la base de datos para objetos de negocios

        /// <summary>
        /// Attribute que permite la creación de SqlCommands and StoreProcedures en la BD (Base of Datos).
        /// </summary>
        [AttributeUsage(
          AttributeTargets.Class,
          Inherited = true,
          AllowMultiple = false)]
        public class DatabaseTableAttribute : Attribute
        {
            /// <summary>
            /// TableName de la base de datos donde será almacenado/obtenido el dato.
            /// </summary>
            public string TableName;

            /// <summary>
            /// Determina si la tabla pertenece a MasterProfit.
            /// </summary>
            public bool IsMasterProfit;

            /// <summary>
            /// Maps a business object class to its database table and records whether the table
            /// belongs to MasterProfit.
            /// </summary>
            public DatabaseTableAttribute(string tableName, bool isMasterProfit)
            {
                // Fields are public and assignable, so readers of the attribute may see values
                // changed after construction.
                this.TableName = tableName;
                this.IsMasterProfit = isMasterProfit;
            }
            /// <summary>
            /// Shorthand that marks the table as not MasterProfit.
            /// </summary>
            public DatabaseTableAttribute(string tableName) : this(tableName, false) { }
        }

        /// <summary>
        /// Operations a business object can request; values are implicit from 0, so inserting a
        /// member in the middle shifts every later value.
        /// </summary>
        public enum SqlCommandOperation
        {
            /// <summary>
            /// Insertar is 0 and is therefore the default operation.
            /// </summary>
            Insertar,
            Actualizar,
            ActualizarEncabezadoRenglones,
            Borrar,
            Buscar,
            ProximoCodigo,

            /// <summary>
            /// Custom next-code and custom operations are generic slots whose meaning is defined by
            /// each business object.
            /// </summary>
            ProximoCodigoPersonalizado1,
            ProximoCodigoPersonalizado2,
            BuscarRenglones,
            Navegacion,
            Personalizado1,
            Personalizado2,
            Personalizado3,
            Personalizado4,
            Personalizado5,
            Personalizado6,
            Personalizado7,

            Insert = Insertar,
            Update = Actualizar,
            UpdateEncabezadoRenglones = ActualizarEncabezadoRenglones,
            Delete = Borrar,
            Navegar = Navegacion,
            SpPersonalizado1 = Personalizado1,
            SpPersonalizado2 = Personalizado2,
            SpPersonalizado3 = Personalizado3,
            SpPersonalizado4 = Personalizado4,
            SpPersonalizado5 = Personalizado5,
            SpPersonalizado6 = Personalizado6,
            SpPersonalizado7 = Personalizado7
        }

        /// <summary>
        /// Clase que permite el un tipo de Join, nvarchar(200) NULL = Join
        /// </summary>
        [AttributeUsage(
          AttributeTargets.Interface,
          Inherited = true,
          AllowMultiple = false)]
        public class DatabaseTableJoin : Attribute
        {
            /// <summary>
            /// Nombre de la tabla en la base de datos del Join.
            /// </summary>
            public string TableNameJoin;

            /// <summary>
            /// Condición del Join.
            /// </summary>
            public string On;

            /// <summary>
            /// Declares a join used when querying through an interface; On holds the join condition
            /// text as given.
            /// </summary>
            public DatabaseTableJoin(string tableNameJoin, string on)
            {
                this.TableNameJoin = tableNameJoin;
                this.On = on;
            }
        }

        /// <summary>
        /// Dominio de los tipos de datos en la base de datos
        /// </summary>
        public enum ColumnDomain
        {
            /// <summary>
            /// Database column domains; values are implicit from 0, so the order must stay stable
            /// if the numbers are persisted or compared.
            /// </summary>
            Integer,
            Decimal,
            Char,
            VarChar,
            DateTime,
            SmallDateTime,
            Boolean,
            TimeStamp,
            ByteArray,
            Float,
            Guid,
            Xml,
            BigInteger,
            String = VarChar
        }

        /// <summary>
        /// Attribute que permite la asociación de columnas a partir de la propiedad pública 
        /// y la columna del SqlCommand en la BD (Base of Datos).
        /// </summary>
        [AttributeUsage(
          AttributeTargets.Class | AttributeTargets.Property,
          Inherited=true, 
          AllowMultiple=true)
        ]
        public class DatabaseColumnAttribute : Attribute
        {
            /// <summary>
            /// Nombre de la columna en la BD.
            /// </summary>
            public readonly string ColumnName;

            /// <summary>
            /// Tipo de dato de la columna en la BD.
            /// </summary>
            public readonly ColumnDomain DataType;

            /* .Net library documentation            
                 * Boolean
                 * DateTime
                 * Decimal
                 * Int16
                 * Int32
                 * Int64 (Suggested)
                 * Single
                 * String
             */

            /// <summary>
            /// Nombre del campo que va hacer actualizo en el servidor cliente-servidor cuando se inserta.
            /// </summary>
            public string NombreCampoActualizarServidor;

            /// <summary>
            /// Columna que se va hacer match con el Search de la Tabla seleccionada 
            /// </summary>
            public string[] matchBusqueda;


            /// <summary>
            /// Sentencia que permite realizar las operaciones CRUD
            /// Insert = 1
            /// Update = 2
            /// Delete = 4
            /// </summary>
            public int CRUD = 1 + 2 + 4;

            /// <summary>
            /// Propiedad que permite realizar la obtención del objeto anterior
            /// </summary>
            public bool GetObjectOld;

            /// <summary>
            /// Determina si la columna es una descripción (para los resultados de la búsqueda).
            /// </summary>
            public bool IsDescripcion;

            /// <summary>
            /// Marks the property's column as part of the primary key.
            /// </summary>
            public bool IsPk;

            /// <summary>
            /// Whether the column accepts null in the database.
            /// </summary>
            public bool Nullable;

            /// <summary>
            /// OType del Objeto foreign que se debe agregar en caso de que la columna tenga esa información (Referencial).
            /// </summary>
            public Type ObjetoForeign;

            /// <summary>
            /// Tamaño en la base de datos.
            /// </summary>
            public int Size;

            /// <summary>
            /// Etiqueta de la columna y valor constante de la columna.
            /// </summary>
            public string IdLabel = String.Empty;
            public string ValorCtte = String.Empty;

            /// <summary>           
            /// Atributo a nivel de Columna que realiza la creación del Database
            /// </summary>
            /// <param name="column">Nombre de la Columna</param>
            /// <param name="dataType">Tipo de Dato de la Columna</param>
            public DatabaseColumnAttribute(string column, ColumnDomain dataType)
            {
                // ColumnName and DataType are readonly and set only here; all other options are
                // named fields set in the attribute usage. CRUD defaults to 7 (1 + 2 + 4),
                // enabling insert, update and delete, and uses its own bit numbering that differs
                // from the Crear/Actualizar/Eliminar constants above.
                this.ColumnName = column;
                this.DataType = dataType;
            }

            /// <summary>
            /// Columna con su tamaño en la base de datos.
            /// </summary>
            public DatabaseColumnAttribute(string column, ColumnDomain dataType, int size) : this(column, dataType)
            {
                this.Size = size;
            }
        }

        /// <summary>
        /// Procedimiento almacenado de un método del objeto de negocios; TipoOperacion toma los
        /// valores de las constantes de operación.
        /// </summary>
        [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
        public class DatabaseMethodAttribute : Attribute
        {
            public readonly String StoredProcCommand;
            public int TipoOperacion = Buscar;
            public DatabaseMethodAttribute(String storedProcCommand)
            {
                this.StoredProcCommand = storedProcCommand;
            }
        }

        [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
        public class ReflectionAttribute : Attribute
        {
            public Boolean Cambia = true;
        }

        /// <summary>
        /// Attribute que determina la relación de la tabla en la base de datos con la tabla 
        /// que va hacer usado para buscar.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class, Inherited=true, AllowMultiple=true)]
        public class Navegacion : Attribute 
        {
            /// <summary>
            /// Nombre del parametro del SqlStoreProcedures.
            /// </summary>
            public readonly string NombreParametro;

            /// <summary>
            /// Tipo en la base de datos del parametro.
            /// </summary>
            public readonly SqlDbType Tipo;

            /// <summary>
            /// Nombre del campo que se va a tomar la primary key de la tabla en navegación.
            /// </summary>
            public readonly string NombreColumna;

            /// <summary>
            /// Definición de que si el valor es null.
            /// </summary>
            public bool Nullable;
            /// <summary>
            /// Tamaño del campo (dependiendo del tipo varchar,nvchar,char,nchar)
            /// </summary>
            public int Size;

            /// <summary>
            /// Several Navegacion attributes may be placed on one class, one per stored procedure
            /// parameter; Nullable and Size default to false and 0 unless set by name.
            /// </summary>
            public Navegacion(string nombreParametro, SqlDbType tipo, string nombreColumna) {
                this.NombreParametro = nombreParametro;
                this.Tipo = tipo;
                this.NombreColumna = nombreColumna;
            }            
        }

        #endregion //DatabaseTableAttribute

    }

}
