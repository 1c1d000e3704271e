/*
 * Holds one data-extraction setup stored in the MPEXTDAT table, marked IsMasterProfit, plus an
 * in-memory date range that defaults to the current month up to today. ObtenerParametrosExtractor
 * turns that range into a string dictionary. Generar reads the C# source named by ArchivoGenerar
 * from the Generadores folder under the startup path and compiles it in memory with references
 * from the ReferenciasAssembliesGenerar app setting. It then finds the class named after Co_ExtDat
 * in the Drarara.Administrativo.Generacion namespace and calls its static Generar method. A
 * missing file, setting, type or method, or any compile error, stops the run with an exception
 * before the generator is invoked.
 */
using System;
using System.Collections.Generic;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using System.Reflection;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Configuration;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("MPEXTDAT", IsMasterProfit = true)]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 30, CRUD = ProximoCodigo)]
    public partial class ExtraerDatosBO : BaseBO, IExtraerDatosBO
    {
        #region Constructores

        /// <summary>
        /// The range starts on the first day of the current month at midnight and ends today at
        /// midnight. For example, on the 17th of a month at 15:00, FechaDesde is the 1st of that
        /// month at 00:00 and FechaHasta is the 17th at 00:00.
        /// </summary>
        public ExtraerDatosBO()
        {
            co_extDat = String.Empty;
            des_ExtDat = String.Empty;

            fechaDesde = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            fechaHasta = DateTime.Today;
        }

        #endregion

        #region Atributos y Propiedades

        //Propiedad de PK de la tabla
        private string co_extDat;
        /// <summary>
        /// This key also picks the generated class. Generar looks up
        /// Drarara.Administrativo.Generacion.&lt;Co_ExtDat trimmed&gt;, so renaming a record
        /// breaks its script unless the class is renamed too.
        /// </summary>
        [DatabaseColumn("co_extdat", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar, Nullable=false)]
        public string Co_ExtDat
        {
            get
            {
                return this.co_extDat;
            }

            set
            {
                // Compares string contents, so assigning the same text raises no PropertyChanged.
                // The other setters in this class use the same guard.
                if (this.co_extDat != value)
                {
                    this.co_extDat = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_ExtDat"));
                }
            }
        }

        //Propiedad de la columna descripcion
        private string des_ExtDat;
        [DatabaseColumn("Des_ExtDat", ColumnDomain.String, Size = 60, Nullable = true)]
        public string Des_ExtDat
        {
            get
            {
                return this.des_ExtDat;
            }

            set
            {
                if (this.des_ExtDat != value)
                {
                    this.des_ExtDat = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_ExtDat"));
                }
            }
        }

        //Propiedad de la columna ArchivoExtraer:
        private string archivoExtraer;
        /// <summary>
        /// Maps to the column Extraer, at most 60 characters and not nullable.
        /// </summary>
        [DatabaseColumn("Extraer", ColumnDomain.String, Size = 60, Nullable = false)]
        public string ArchivoExtraer
        {
            get
            {
                return this.archivoExtraer;
            }

            set
            {
                if (this.archivoExtraer != value)
                {
                    this.archivoExtraer = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ArchivoExtraer"));
                }
            }
        }

        //Propiedad de la columna ArchivoGenerar:
        private string archivoGenerar;
        /// <summary>
        /// Generar uses this value, without extension, as the source file name. A value of Ventas
        /// resolves to StartupPath\Generadores\Ventas.cs.
        /// </summary>
        [DatabaseColumn("Generar", ColumnDomain.String, Size = 60, Nullable = false)]
        public string ArchivoGenerar
        {
            get
            {
                return this.archivoGenerar;
            }

            set
            {
                if (this.archivoGenerar != value)
                {
                    this.archivoGenerar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ArchivoGenerar"));
                }
            }
        }

        //Propiedad FechaDesde
        private DateTime fechaDesde;
        /// <summary>
        /// FechaDesde and FechaHasta carry no DatabaseColumn attribute; they live only in memory
        /// and feed ObtenerParametrosExtractor.
        /// </summary>
        public DateTime FechaDesde
        {
            get
            {
                return this.fechaDesde;
            }

            set
            {
                if (this.fechaDesde != value)
                {
                    this.fechaDesde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FechaDesde"));
                }
            }
        }

        //Propiedad FechaHasta
        private DateTime fechaHasta;
        public DateTime FechaHasta
        {
            get
            {
                return this.fechaHasta;
            }

            set
            {
                if (this.fechaHasta != value)
                {
                    this.fechaHasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FechaHasta"));
                }
            }
        }

        //Propiedad de la columna SolicitarRuta
        private bool solicitarRuta;
        [DatabaseColumn("Sol_Ruta", ColumnDomain.Boolean, Nullable = false)]
        public bool SolicitarRuta
        {
            get
            {
                return this.solicitarRuta;
            }

            set
            {
                if (this.solicitarRuta != value)
                {
                    this.solicitarRuta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SolicitarRuta"));
                }
            }
        }

        //Propiedad de la columna NombreSugerido:
        private string nombreSugerido;
        [DatabaseColumn("Nom_Sug", ColumnDomain.String, Size = 60, Nullable = false)]
        public string NombreSugerido
        {
            get
            {
                return this.nombreSugerido;
            }

            set
            {
                if (this.nombreSugerido != value)
                {
                    this.nombreSugerido = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("NombreSugerido"));
                }
            }
        }

        //Propiedad de la columna RutaPorDefecto
        private string rutaPorDefecto;
        /// <summary>
        /// Ruta_Def allows 200 characters, more than the other string columns here, which allow 60.
        /// </summary>
        [DatabaseColumn("Ruta_Def", ColumnDomain.String, Size = 200, Nullable = false)]
        public string RutaPorDefecto
        {
            get
            {
                return this.rutaPorDefecto;
            }

            set
            {
                if (this.rutaPorDefecto != value)
                {
                    this.rutaPorDefecto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RutaPorDefecto"));
                }
            }
        }

        //Propiedad de la columna ConcatenarFecha
        private bool concatenarFecha;
        [DatabaseColumn("Concatenar", ColumnDomain.Boolean, Nullable = false)]
        public bool ConcatenarFecha
        {
            get
            {
                return this.concatenarFecha;
            }

            set
            {
                if (this.concatenarFecha != value)
                {
                    this.concatenarFecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConcatenarFecha"));
                }
            }
        }

        //Propiedad de la columna TipoConcatenacion
        private int tipoConcatenacion;
        /// <summary>
        /// Stored as a plain integer column; no value is interpreted anywhere in this class.
        /// </summary>
        [DatabaseColumn("Tip_Concat", ColumnDomain.Integer, Nullable = false)]
        public int TipoConcatenacion
        {
            get
            {
                return this.tipoConcatenacion;
            }

            set
            {
                if (this.tipoConcatenacion != value)
                {
                    this.tipoConcatenacion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoConcatenacion"));
                }
            }
        }

        //Propiedad de la columna Inhabilitado
        private bool inhabilitado;
        /// <summary>
        /// The property Inhabilitado maps to a column named Deshabilitado; the attribute's name is
        /// what ties it to the table.
        /// </summary>
        [DatabaseColumn("Deshabilitado", ColumnDomain.Boolean, Nullable = false)]
        public bool Inhabilitado
        {
            get
            {
                return this.inhabilitado;
            }

            set
            {
                if (this.inhabilitado != value)
                {
                    this.inhabilitado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Inhabilitado"));
                }
            }
        }

        #endregion

        #region Metodos Ejecutar Generador

        /// <summary>
        /// Compiles and runs a generator script for the given data. The steps go in a fixed order:
        /// check that the file exists, read it, check the references setting, compile, find the
        /// class, find its Generar method, then invoke it with the data, the generator parameters,
        /// the output path and the file name. Each failure before the invocation throws at once.
        /// </summary>
        public void Generar(String ruta, string nombreArchivo, object dataResultante)
        {
            //Se arma la ruta del archivo base:
            string archivo = Application.StartupPath + @"\Generadores\" + this.ArchivoGenerar + @".cs";

            //Se evalua que el archivo a utilizar exista:
            if (!File.Exists(archivo)) throw new FileNotFoundException("No se encontró el archivo \"" + archivo + "\"");

            //Se lee el archivo base:
            string codigo = File.ReadAllText(archivo, Encoding.Default);

            //Comienza la preparación de la clase compiladora y sus propiedades:
            CSharpCodeProvider provider = new CSharpCodeProvider(new Dictionary<string, string> { { "CompilerVersion", "v3.5" } });

            // The provider is created with the CompilerVersion option v3.5, so the generator
            // source must compile under that compiler.
            CompilerParameters param = new CompilerParameters();

            //Referencias que se toman del archivo de configuración:
            if (String.IsNullOrEmpty(ConfigurationManager.AppSettings.Get("ReferenciasAssembliesGenerar"))) throw new NullReferenceException("No existe o esta vacia la llave 'ReferenciasAssembliesGenerar' en el archivo de Configuración del Cliente.");

            // Splits the setting on semicolons and drops empty pieces; the loop below trims each
            // piece. For example, "System.dll; System.Data.dll;" yields System.dll and
            // System.Data.dll.
            string[] referenciasAssembliesGenerar = ConfigurationManager.AppSettings["ReferenciasAssembliesGenerar"].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < referenciasAssembliesGenerar.Length; i++) referenciasAssembliesGenerar[i] = referenciasAssembliesGenerar[i].Trim();

            param.ReferencedAssemblies.AddRange(referenciasAssembliesGenerar);

            //Se genera la dll en memoria:
            param.GenerateExecutable = false;
            // With GenerateInMemory, the compiled assembly is loaded into the running process and
            // read back through results.CompiledAssembly rather than opened from disk.
            param.GenerateInMemory = true;


            //Se compila el código, obteniendo un resultado de la compilación:
            CompilerResults results = provider.CompileAssemblyFromSource(param, codigo);


            //Si hubo errores en la compilación, se arma la excepcion correspondiente:
            if (results.Errors.HasErrors)
            {
                // Collects every compiler message into one exception text, headed by the file
                // path.
                StringBuilder sb = new StringBuilder();
                sb.Append("Error compilando el archivo de generacion (" + archivo + "):");

                // The loop walks the whole Errors collection, which can also hold warnings, so any
                // warnings appear in the message as well.
                for (int i = 0; i < results.Errors.Count; i++)
                {
                    // A newline goes before every entry except the first. Two messages A and B
                    // give "header:A", a newline, then "B".
                    if (i > 0) sb.Append(Environment.NewLine);
                    sb.Append(results.Errors[i].ErrorText);
                }

                throw new Exception(sb.ToString());
            }

            //Si no hubo errores en la compilación, se obtiene la dll para ejecutar lo que hace el generador:
            Assembly assembly = results.CompiledAssembly;

            //Se le acopla el nombre del namespace de las dlls generadoras:
            Type type = assembly.GetType("Drarara.Administrativo.Generacion." + this.Co_ExtDat.Trim());

            //Se evalua que la clase exista en la dll compilada:
            if (Object.Equals(type, null))
            {
                // GetType returned null, meaning no class in the compiled assembly matches the
                // namespace plus the trimmed Co_ExtDat.
                throw new NullReferenceException("No se encuentra la clase Drarara.Administrativo.Generacion." + this.Co_ExtDat.Trim() + "");
            }

            // Se obtiene el metodo que se encarga de generar la informacion:
            MethodInfo methInfo = type.GetMethod("Generar");

            // Validacion de existencia del metodo:
            if (Object.Equals(methInfo, null)) throw new NullReferenceException("No se encuentra el metodo Generar en la clase");

            // Only the invocation sits inside this try; the throws above happen before it.
            try
            {
                // The target is null, so the script's Generar must be static; the four arguments
                // must match its parameters in this order.
                methInfo.Invoke(null, new object[] { dataResultante, ObtenerParametrosGenerador(), ruta, nombreArchivo });
            }

            catch (Exception ex)
            {
                // Invoke wraps exceptions raised inside the script, so InnerException carries the
                // script's own message. Only that message text is kept; ex is not attached as the
                // new exception's inner exception.
                throw new Exception("Error al Generar: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
            finally
            {
                // Runs whether or not the generator throws: it disposes the provider and deletes
                // the temporary files tracked by both the parameters and the results.
                provider.Dispose();
                param.TempFiles.Delete();
                results.TempFiles.Delete();
            }
        }

        /// <summary>
        /// Returns a new, empty dictionary on each call; it is passed as the second argument to the
        /// script's Generar.
        /// </summary>
        public Dictionary<string, string> ObtenerParametrosGenerador()
        {
            Dictionary<string, string> parametros = new Dictionary<string, string>();

            return parametros;
        }

        #endregion

        #region Metodos Ejecutar Extractor

        /// <summary>
        /// Packs the date range under the keys fechaDesde and fechaHasta. DateTime.ToString() uses
        /// the current culture's format, so the text depends on the machine's culture settings.
        /// </summary>
        public Dictionary<string, string> ObtenerParametrosExtractor()
        {
            return new Dictionary<string, string> { { "fechaDesde", this.FechaDesde.ToString() }, { "fechaHasta", this.FechaHasta.ToString() } };
        }

        #endregion

        #region Implementacion IBaseBO

        //Propiedad para controlar la concurrencia de este registro
        private byte[] marcaTiempo;
        /// <summary>
        /// Maps to the TimeStamp column validador used to control concurrency on this record. The
        /// setter stores the array reference as given, with no comparison and no PropertyChanged
        /// event.
        /// </summary>
        [DatabaseColumn("validador", ColumnDomain.TimeStamp, Nullable = false)]
        public byte[] MarcaTiempo
        {
            get
            {
                return this.marcaTiempo;
            }

            set
            {
                this.marcaTiempo = value;
            }
        }

        #endregion
    }
}
