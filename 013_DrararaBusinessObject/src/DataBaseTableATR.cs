using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Clase que define metadatos estáticos a las clases BusinessObject de modo que sea mas fácil
    /// la administración de los mismos (consultas, insertar, actualizar, eliminar)
    /// </summary>
    public class DatabaseTableATR
    {
        //Codigos de operación SQL que se podran llamar por cada entidad de negocio
        public const int Ninguna = 0;
        /// <summary>
        /// The operation codes are powers of two, so they combine as bit flags in CRUD and
        /// TipoOperacion. For example, Read | Update is 6 and tests as both.
        /// </summary>
        public const int Create = 1;
        public const int Read = 2;
        public const int Update = 4;
        public const int Delete = 8;
        public const int Find = 16;
        public const int ProximoCodigo = 32;
        public const int BuscarRenglones = 64;
        public const int ProximoConsecutivoProc = 128;
        public const int ProximoConsecutivoComp = 256;

        /// <summary>
        /// Indica el nombre de la tabla al cual corresponde un objeto correspondiente a la capa de negocios.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
        public class DatabaseTableAttribute : Attribute 
        {
            public readonly String TableName;
            public DatabaseTableAttribute(String tableName)
            {
                this.TableName = tableName;
            }
        }

        /// <summary>
        /// Indica el nombre de una columna de datos en la base de datos de la aplicación con la cual cada
        /// propiedad de una clase de negocios tiene equivalencia uno a uno.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
        public class DatabaseColumnAttribute : Attribute 
        {
            public readonly String ColumnName;
            public readonly ColumnDomain DataType;
            public bool IsPk = false;
            public bool GetObjectOld = false;
            public bool IsDescripcion = false;
            public int Order;
            public Type ObjetoForeign =null;
            public bool Nullable = false;
            /// <summary>
            /// The default 7 is Create | Read | Update. A column takes part in Delete (8) or Find
            /// (16) only when CRUD is set explicitly, and setting CRUD replaces the default rather
            /// than adding to it.
            /// </summary>
            public int CRUD = 1 + 2 + 4; //1 c, 2 r, 4 u, 8 d
            public int Size = 0;
            public string IdLabel = String.Empty;
            public string ValorCtte = String.Empty;
            /// <summary>
            /// This counter is shared by every column attribute in the process and is never reset.
            /// Order therefore reflects the sequence in which attribute instances are created, and
            /// it keeps growing each time reflection builds them again.
            /// </summary>
            protected static int nextOrder = 100;
            public DatabaseColumnAttribute(String column, ColumnDomain dataType)
            {
                this.ColumnName = column;
                this.DataType = dataType;
                this.Order = GenerateOrderNumber();
            }
            public DatabaseColumnAttribute(String column, ColumnDomain dataType, int size)
                : this(column, dataType)
            {
                this.Size = size;
            }
            public static int GenerateOrderNumber()
            {
                // Post-increment returns the current value before adding one, so the first
                // attribute gets 100 and the next gets 101.
                return nextOrder++;
            }
        }

        /// <summary>
        /// Indica información adicional para realizar las busquedas de datos en la base de datos de la aplicacion.
        /// Sera utilizado por el delegado de manejo de datos.
        /// </summary>

        [AttributeUsage(AttributeTargets.Method, Inherited = true, AllowMultiple = true)]
        public class DatabaseMethodAttribute : Attribute
        {
            public readonly String StoredProcCommand;            
            /// <summary>
            /// A method attribute counts as a read unless TipoOperacion is set.
            /// </summary>
            public int TipoOperacion = DatabaseTableATR.Read;
            public DatabaseMethodAttribute(String storedProcCommand)
            {
                this.StoredProcCommand = storedProcCommand;                
            }            
           

        }

        [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = true)]
        public class ReflectionAttribute : Attribute
        {
            public Boolean Cambia = true;           
            public ReflectionAttribute()
            {
                
            }
        }

        public enum ColumnDomain
        {
            /// <summary>
            /// indica que el tipo de columna pasado en el constructor corresponde a los tipos bit, tinyint
            /// y smallint.
            /// </summary>
            Integer = 0,

            /// <summary>
            /// Indica que el tipo de columna corresponde al tipo numeric o decimal de la base de datos.
            /// La aplicación espera un arreglo de 2 elementos, el primero indica el tamaño total del numero y el segundo
            /// la cantidad de decimales.
            /// </summary>
            Decimal = 1,

            /// <summary>
            /// Indica que el tipo de columna corresponde a una cadena de caracteres de tamaño fijo.
            /// </summary>
            Char = 2,

            /// <summary>
            /// Indica que el tipo de columna corresponde a una cadena de caracteres de tamaño variable.
            /// </summary>
            VarChar = 3,

            /// <summary>
            /// Indica que el tipo de columna corresponde a un momento de tiempo con fecha y hora.
            /// </summary>
            DateTime = 4,

            /// <summary>
            /// Indica que el tipo de columna corresponde a un valor booleano.
            /// </summary>
            Boolean = 5,

            TimeStamp = 6,

			ByteArray = 7,

            UniqueIdentifier = 8,

            SmallDateTime = 9,
        }

        //Define que tipos de operación SQL se podran ejecutar por cada entidad de negocios.
        public enum SqlCommandOperation
        {
            /// <summary>
            /// These values run 0, 1, 2 and so on, and they are not flags. They do not line up with
            /// the int codes above: Update here is 2, while DatabaseTableATR.Update is 4.
            /// </summary>
            None,
            Insert,
            Update,
            Delete,
            Get,
            Find,
            ProximoCodigo,
            BuscarRenglones,
            ProximoConsecutivoProc,
            ProximoConsecutivoComp,
            ProcesarComprobante,
            ReversarComprobante

        }
    }
}
