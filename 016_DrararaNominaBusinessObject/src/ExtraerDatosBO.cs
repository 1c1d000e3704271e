/*
 * Holds a stored data-extraction definition and runs it end to end. A remote service returns the
 * extracted data; then a C# generator file named by ArchivoGenerar is compiled in memory, and its
 * static Generar method writes the output file. Persisted values map to MPEXTDAT columns through
 * DatabaseColumn attributes, while the Desde/Hasta ranges and the Renglones rows supply run-time
 * parameters. Every service call first runs IniServicios, which rebuilds the service object that
 * serialization leaves out. After generation, the output's line count and file name are recorded
 * through a stored procedure, and failures in that step are ignored.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Microsoft.CSharp;
using Drarara.Nomina.BusinessObject.ExtraerDatosServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Serializable and SOAP-typed so the whole definition, ranges and rows included, can cross the
    /// service boundary; DatabaseTableAttribute binds the persisted properties to the MPEXTDAT
    /// table.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("MPEXTDAT")]
    public class ExtraerDatosBO : ProfitPlusPersistenteBO<PK_ExtraerDatosBO, ExtraerDatosBO>, IPKExtraerDatosBO
    {
        #region [ Atributos ]

        /// <summary>
        /// Excluded from serialization, so a deserialized copy has no service object until
        /// IniServicios runs; ArmarObtenerObjeto and Generar call IniServicios first for that
        /// reason.
        /// </summary>
        [NonSerialized]
        private ExtraerDatos objServiciosExtraerDatos;

        private string pk_Co_ExtDat;
        private string des_ExtDat;
        private string archivoExtraer;
        private string archivoGenerar;
        private DateTime fechaDesde;
        private DateTime fechaHasta;
        private string trabajadorDesde;
        private string trabajadorHasta;
        private string departamentoDesde;
        private string departamentoHasta;
        private string contratoDesde;
        private string contratoHasta;
        private string ubicacionDesde;
        private string ubicacionHasta;
        private string cargoDesde;
        private string cargoHasta;
        private bool filtroFecha;
        private bool filtroTrabajador;
        private bool filtroDepartamento;
        private bool filtroContrato;
        private bool filtroUbicacion;
        private bool filtroCargo;
        private bool solicitarRuta;
        private string nombreSugerido;
        private string rutaPorDefecto;
        private bool concatenarFecha;
        private int tipoConcatenacion;
        private bool inhabilitado;

        /// <summary>
        /// Rows that feed named parameters to the extractor and the generator; null until
        /// ValoresPorDefecto or a caller assigns a list.
        /// </summary>
        private List<ExtraerDatosRenglonBO> renglones;

        #endregion [ Atributos ]

        #region [ Constructores ]

        public ExtraerDatosBO()
            : base()
        {
        }

        public ExtraerDatosBO(PK_ExtraerDatosBO objPK_ExtraerDatosBO)
            : base(objPK_ExtraerDatosBO)
        {
        }

        #endregion [ Constructores ]

        #region [ Propiedades ]

        /// <summary>
        /// The key column is declared as Char of size 8, so a loaded value may carry trailing
        /// padding; Generar trims it before using it as a class name.
        /// </summary>
        [DatabaseColumn("Co_ExtDat", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Insert)]
        public string Pk_Co_ExtDat
        {
            get { return pk_Co_ExtDat; }
            set
            {
                // Every setter in this class raises PropertyChanged only when the value really
                // changes, so assigning the same value again notifies no binding.
                if (pk_Co_ExtDat != value)
                {
                    pk_Co_ExtDat = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_ExtDat"));
                }
            }
        }

        [DatabaseColumn("Des_ExtDat", ColumnDomain.VarChar, Size = 60, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false, IsDescripcion = true)]
        public string Descripcion
        {
            get { return des_ExtDat; }
            set
            {
                if (des_ExtDat != value)
                {
                    des_ExtDat = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Descripcion"));
                }
            }
        }

        [DatabaseColumn("Extraer", ColumnDomain.VarChar, Size = 60, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public string ArchivoExtraer
        {
            get { return archivoExtraer; }
            set
            {
                if (archivoExtraer != value)
                {
                    archivoExtraer = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("ArchivoExtraer"));
                }
            }
        }

        [DatabaseColumn("Generar", ColumnDomain.VarChar, Size = 60, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public string ArchivoGenerar
        {
            get { return archivoGenerar; }
            set
            {
                if (archivoGenerar != value)
                {
                    archivoGenerar = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("ArchivoGenerar"));
                }
            }
        }

        /// <summary>
        /// FechaDesde and the Desde/Hasta pairs after it carry no DatabaseColumn attribute, unlike
        /// the Filtro flags and the other mapped values; they are set for each run.
        /// </summary>
        public DateTime FechaDesde
        {
            get { return fechaDesde; }
            set
            {
                if (fechaDesde != value)
                {
                    fechaDesde = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FechaDesde"));
                }
            }
        }

        public DateTime FechaHasta
        {
            get { return fechaHasta; }
            set
            {
                if (fechaHasta != value)
                {
                    fechaHasta = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FechaHasta"));
                }
            }
        }

        public string TrabajadorDesde
        {
            get { return trabajadorDesde; }
            set
            {
                if (trabajadorDesde != value)
                {
                    trabajadorDesde = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TrabajadorDesde"));
                }
            }
        }

        public string TrabajadorHasta
        {
            get { return trabajadorHasta; }
            set
            {
                if (trabajadorHasta != value)
                {
                    trabajadorHasta = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TrabajadorHasta"));
                }
            }
        }

        public string DepartamentoDesde
        {
            get { return departamentoDesde; }
            set
            {
                if (departamentoDesde != value)
                {
                    departamentoDesde = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("DepartamentoDesde"));
                }
            }
        }

        public string DepartamentoHasta
        {
            get { return departamentoHasta; }
            set
            {
                if (departamentoHasta != value)
                {
                    departamentoHasta = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("DepartamentoHasta"));
                }
            }
        }

        public string ContratoDesde
        {
            get { return contratoDesde; }
            set
            {
                if (contratoDesde != value)
                {
                    contratoDesde = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("ContratoDesde"));
                }
            }
        }

        public string ContratoHasta
        {
            get { return contratoHasta; }
            set
            {
                if (contratoHasta != value)
                {
                    contratoHasta = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("ContratoHasta"));
                }
            }
        }

        public string UbicacionDesde
        {
            get { return ubicacionDesde; }
            set
            {
                if (ubicacionDesde != value)
                {
                    ubicacionDesde = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("UbicacionDesde"));
                }
            }
        }

        public string UbicacionHasta
        {
            get { return ubicacionHasta; }
            set
            {
                if (ubicacionHasta != value)
                {
                    ubicacionHasta = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("UbicacionHasta"));
                }
            }
        }

        public string CargoDesde
        {
            get { return cargoDesde; }
            set
            {
                if (cargoDesde != value)
                {
                    cargoDesde = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("CargoDesde"));
                }
            }
        }

        public string CargoHasta
        {
            get { return cargoHasta; }
            set
            {
                if (cargoHasta != value)
                {
                    cargoHasta = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("CargoHasta"));
                }
            }
        }

        [DatabaseColumn("F_Fecha", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public bool FiltroFecha
        {
            get { return filtroFecha; }
            set
            {
                if (filtroFecha != value)
                {
                    filtroFecha = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FiltroFecha"));
                }
            }
        }

        [DatabaseColumn("F_Emple", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public bool FiltroTrabajador
        {
            get { return filtroTrabajador; }
            set
            {
                if (filtroTrabajador != value)
                {
                    filtroTrabajador = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FiltroTrabajador"));
                }
            }
        }

        [DatabaseColumn("F_Depart", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public bool FiltroDepartamento
        {
            get { return filtroDepartamento; }
            set
            {
                if (filtroDepartamento != value)
                {
                    filtroDepartamento = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FiltroDepartamento"));
                }
            }
        }

        [DatabaseColumn("F_Cont", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public bool FiltroContrato
        {
            get { return filtroContrato; }
            set
            {
                if (filtroContrato != value)
                {
                    filtroContrato = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FiltroContrato"));
                }
            }
        }

        [DatabaseColumn("F_Ubicacion", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public bool FiltroUbicacion
        {
            get { return filtroUbicacion; }
            set
            {
                if (filtroUbicacion != value)
                {
                    filtroUbicacion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FiltroUbicacion"));
                }
            }
        }

        [DatabaseColumn("F_Cargo", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public bool FiltroCargo
        {
            get { return filtroCargo; }
            set
            {
                if (filtroCargo != value)
                {
                    filtroCargo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FiltroCargo"));
                }
            }
        }

        [DatabaseColumn("Sol_Ruta", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public bool SolicitarRuta
        {
            get { return solicitarRuta; }
            set
            {
                if (solicitarRuta != value)
                {
                    solicitarRuta = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("SolicitarRuta"));
                }
            }
        }

        [DatabaseColumn("Nom_Sug", ColumnDomain.VarChar, Size = 60, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public string NombreSugerido
        {
            get { return nombreSugerido; }
            set
            {
                if (nombreSugerido != value)
                {
                    nombreSugerido = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("NombreSugerido"));
                }
            }
        }

        [DatabaseColumn("Ruta_Def", ColumnDomain.VarChar, Size = 200, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public string RutaPorDefecto
        {
            get { return rutaPorDefecto; }
            set
            {
                if (rutaPorDefecto != value)
                {
                    rutaPorDefecto = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("RutaPorDefecto"));
                }
            }
        }

        [DatabaseColumn("Concatenar", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public bool ConcatenarFecha
        {
            get { return concatenarFecha; }
            set
            {
                if (concatenarFecha != value)
                {
                    concatenarFecha = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("ConcatenarFecha"));
                }
            }
        }

        /// <summary>
        /// Stored as an integer column; ValoresPorDefecto sets it to 1.
        /// </summary>
        [DatabaseColumn("Tip_Concat", ColumnDomain.Integer, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public int TipoConcatenacion
        {
            get { return tipoConcatenacion; }
            set
            {
                if (tipoConcatenacion != value)
                {
                    tipoConcatenacion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("TipoConcatenacion"));
                }
            }
        }

        [DatabaseColumn("Deshabilitado", ColumnDomain.Boolean, CRUD = (int)(CRUD.Insert | CRUD.Select), Nullable = false)]
        public bool Inhabilitado
        {
            get { return inhabilitado; }
            set
            {
                if (inhabilitado != value)
                {
                    inhabilitado = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Inhabilitado"));
                }
            }
        }

        /// <summary>
        /// Unlike the other properties, this setter raises no PropertyChanged event, so bindings
        /// are not told when the list is replaced.
        /// </summary>
        public List<ExtraerDatosRenglonBO> Renglones
        {
            get { return renglones; }
            set { renglones = value; }
        }

        /// <summary>
        /// Needs Renglones to be non-null, or the Where call throws. Returns the rows with
        /// IngresadoPorUsuario set, copied into an array so later changes to the list do not alter
        /// the result.
        /// </summary>
        public IEnumerable<ExtraerDatosRenglonBO> RenglonesRequeridos
        {
            get
            {
                IEnumerable<ExtraerDatosRenglonBO> objRenglonesRequeridos = Renglones.Where(r => r.IngresadoPorUsuario);
                return objRenglonesRequeridos.ToArray();
            }
        }

        /// <summary>
        /// The complement of RenglonesRequeridos: rows with IngresadoPorUsuario false, also copied
        /// into an array. Each row lands in exactly one of the two sets.
        /// </summary>
        public IEnumerable<ExtraerDatosRenglonBO> RenglonesPrecargados
        {
            get
            {
                IEnumerable<ExtraerDatosRenglonBO> objRenglonesRequeridos = Renglones.Where(r => !r.IngresadoPorUsuario);
                return objRenglonesRequeridos.ToArray();
            }
        }

        #endregion [ Propiedades ]

        #region [ Metodos ]

        /// <summary>
        /// Coloca el valor por defecto a todas las propiedades de la clase.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Values go through the property setters, so each change raises PropertyChanged.
            Pk_Co_ExtDat = string.Empty;
            // The default date range covers the whole current year: for a run in year Y,
            // FechaDesde is January 1 of Y and FechaHasta is December 31 of Y.
            FechaDesde = new DateTime(DateTime.Now.Year, 1, 1);
            FechaHasta = new DateTime(DateTime.Now.Year, 12, 31);
            TrabajadorDesde = string.Empty;
            TrabajadorHasta = string.Empty;
            DepartamentoDesde = string.Empty;
            DepartamentoHasta = string.Empty;
            ContratoDesde = string.Empty;
            ContratoHasta = string.Empty;
            UbicacionDesde = string.Empty;
            UbicacionHasta = string.Empty;
            CargoDesde = string.Empty;
            CargoHasta = string.Empty;
            FiltroFecha = true;
            FiltroTrabajador = false;
            FiltroDepartamento = false;
            FiltroContrato = false;
            FiltroUbicacion = false;
            FiltroCargo = false;
            SolicitarRuta = false;
            NombreSugerido = string.Empty;
            RutaPorDefecto = string.Empty;
            ConcatenarFecha = true;
            TipoConcatenacion = 1;
            Inhabilitado = false;
            // Assigned to the field directly, so no change event fires. It also leaves Renglones
            // non-null, which RenglonesRequeridos, RenglonesPrecargados and both ObtenerParametros
            // methods rely on.
            this.renglones = new List<ExtraerDatosRenglonBO>();

            // The base defaults run last, after every value of this class is set.
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            base.IniServicios();

            // A new service object and token are built on every call, so each operation uses the
            // current DrararaBO.Instancia state. objDrararaTokenBOXml is not declared in this
            // class.
            objServiciosExtraerDatos = new ExtraerDatos();
            
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosExtraerDatos.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Convert.ToInt32 turns a missing TiempoEspera setting (null) into 0, and it throws
            // FormatException for a non-numeric value.
            objServiciosExtraerDatos.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarMpExtDat", TipoOperacion = Buscar)]
        protected override ExtraerDatosBO ArmarObtenerObjeto(PK_ExtraerDatosBO ObjetoPk)
        {
            this.IniServicios();

            // The key is sent as XML, and the service's serialized reply is deserialized into a
            // new ExtraerDatosBO. The result is a different instance from the one this method is
            // called on.
            var objBO = this.objGeneralBOMetodos.Deserializar<ExtraerDatosBO>(this.objServiciosExtraerDatos.ObtenerObjeto(ObjetoPk.ConvertirAXml()));
            return objBO;
        }

        /// <summary>
        /// Runs the extraction in order: fetch data from the service, compile the generator source,
        /// invoke its static Generar, then record the run. ruta and nombreArchivo are joined with
        /// no separator when the output is counted, so ruta should end with a directory separator
        /// for the count to find the file.
        /// </summary>
        public void Generar(string ruta, string nombreArchivo)
        {
            this.IniServicios();

            object objResultado = null;
            
            try
            {
                // The whole definition, rows and ranges included, is serialized and sent to
                // Extraer; the reply is deserialized as a plain object and passed untouched to the
                // generator.
                objResultado = this.objGeneralBOMetodos.Deserializar<object>(this.objServiciosExtraerDatos.Extraer(this.ConvertirAXml()));
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                //se levanta el error al cliente
                base.ArrojarError(ex, "ExtraerDatosBO", "Generar", 4000);
            }

            // Generators live in a Generadores folder beside the executable, one .cs file per
            // ArchivoGenerar value: for ArchivoGenerar "Banco" the path is
            // StartupPath\Generadores\Banco.cs.
            var archivoGenerador = Application.StartupPath + "\\Generadores\\" + this.ArchivoGenerar + ".cs";

            // comprobamos que existan los archivos
            if(!File.Exists(archivoGenerador))
                throw new FileNotFoundException("No se encontró el archivo \"" + archivoGenerador + "\"");

            // Encoding.Default reads the source with the system's ANSI code page, so generator
            // files saved in another encoding without a BOM may have their non-ASCII text changed.
            string codigoFuente = File.ReadAllText(archivoGenerador, Encoding.Default);

            // The CompilerVersion option makes CodeDom compile the generator as C# 3.5 code, so
            // newer language features in a generator file will fail to compile.
            var provider = new CSharpCodeProvider(new Dictionary<string, string>() { { "CompilerVersion", "v3.5" } });

            // compilamos el contenido del generador
            var parametros = new CompilerParameters();

            if(String.IsNullOrEmpty(  ConfigurationManager.AppSettings.Get("ReferenciasAssembliesGenerar") ))
                throw new NullReferenceException("No existe o esta vacia la llave 'ReferenciasAssembliesGenerar' en el archivo de Configuración del Cliente.");

            // The setting is a semicolon-separated list. Empty entries are dropped, and the loop
            // below trims each one: " System.dll; System.Data.dll;" becomes "System.dll" and
            // "System.Data.dll".
            var ReferencedAssemblies = ConfigurationManager.AppSettings["ReferenciasAssembliesGenerar"].Split(
                new[]{';'},
                StringSplitOptions.RemoveEmptyEntries
            );
            
            for(int i = 0; i < ReferencedAssemblies.Length; i++)
                ReferencedAssemblies[i] = ReferencedAssemblies[i].Trim();
        
            parametros.ReferencedAssemblies.AddRange(ReferencedAssemblies);

            parametros.GenerateExecutable = false;
            // The assembly is compiled to a library and loaded in memory, so no DLL is kept on
            // disk for later runs; each call to Generar compiles again.
            parametros.GenerateInMemory = true;

            var resultados = provider.CompileAssemblyFromSource(parametros, new[] { codigoFuente });

            // All compiler messages are joined into one exception message, one per line after the
            // header. CompilerErrorCollection also holds warnings, so these appear in the message
            // alongside the errors.
            if(resultados.Errors.HasErrors)
            {
                var mensaje = new StringBuilder();
                mensaje.Append("Error compilando el archivo de generacion (" + archivoGenerador + "):");

                // juntamos todos los errores de la compilacion
                for(var i = 0; i < resultados.Errors.Count; i++)
                {
                    if(i > 0)
                        mensaje.Append(Environment.NewLine);
                    mensaje.Append(resultados.Errors[i].ErrorText);
                }
                
                throw new Exception(mensaje.ToString());
            }

            Assembly objEnsamblado = resultados.CompiledAssembly ;

            // The generator class must sit in the Drarara.Nomina.Generacion namespace and be named
            // after the trimmed key: for Pk_Co_ExtDat "NOMBAN  " the lookup is
            // Drarara.Nomina.Generacion.NOMBAN.
            Type objTipo = objEnsamblado.GetType("Drarara.Nomina.Generacion." + this.Pk_Co_ExtDat.Trim());

            if(objTipo == null)
                throw new NullReferenceException("No se encuentra la clase Drarara.Nomina.Generacion." + this.Pk_Co_ExtDat.Trim());

            // GetMethod with only a name finds a public method and throws AmbiguousMatchException
            // when more than one public overload named Generar exists.
            MethodInfo objMetodo = objTipo.GetMethod("Generar");

            if (objMetodo == null)
                throw new NullReferenceException("No se encuentra el metodo Generar en la clase");

            try
            {
                // A null target means Generar must be static. It receives, in order, the service
                // result, the generator parameters from the rows, the output folder and the file
                // name.
                objMetodo.Invoke(null, new object[] { objResultado, this.ObtenerParametrosGenerador(), ruta, nombreArchivo });
            }
            catch (Exception ex)
            {
                // Reflection wraps the generator's own exception in a TargetInvocationException,
                // so the inner message is preferred when there is one.
                throw new Exception("Error al Generar: "+ (ex.InnerException ?? ex).Message);
            }
            finally
            {
                // The cleanup runs whether the generator succeeds or throws.
                provider.Dispose();
                parametros.TempFiles.Delete();
                resultados.TempFiles.Delete();
            }

            #region registrar la generacion
            // The history count stays 0 when the file is missing or cannot be read; the empty
            // catch below keeps a read error from failing a generation that already completed.
            int iMovimientos = 0;
            try
            {
              if(File.Exists(ruta + nombreArchivo))
              {
                using(StreamReader objArchivo = new StreamReader(ruta + nombreArchivo))
                {
                  // Lines are counted by splitting on carriage returns: "A\r\nB\r\nC" gives three
                  // pieces, so iMovimientos is 3.
                  iMovimientos = objArchivo.ReadToEnd().Split('\r').Length;
                }
              }
            }
            catch (Exception)
            {
            }

            GenericoBO objRegistrador = new GenericoBO();
            // IsMasterProfit is set before the procedure runs.
            objRegistrador.IsMasterProfit = true;
            ParametroSql[] pars = new ParametroSql[]
            {
              new ParametroSql("@sCo_ExtDat", Pk_Co_ExtDat),
              // si no genero movimiento el archivo no existe
              new ParametroSql("@sArchivo", iMovimientos > 0? nombreArchivo : string.Empty),
              new ParametroSql("@iMovimientos", iMovimientos),
              new ParametroSql("@sCo_Us_In", DrararaBO.Instancia.Usuario.Pk_Cod_Usuario),
              new ParametroSql("@sCod_Empresa", DrararaBO.Instancia.Empresa.Pk_Cod_Empresa)
            };
            // A failed history insert is ignored, so Generar does not report an error once the
            // file has been generated.
            try
            {
              objRegistrador.EjecutarSpDataSet("pInsertarMpHistExtDat", pars);
            }
            catch
            {
            }
            #endregion
        }

        /// <summary>
        /// Builds the name/value map from the date and Desde/Hasta ranges plus every row marked
        /// EnviarServidor. Dates use ToShortDateString, so their text depends on the current
        /// culture.
        /// </summary>
        public Dictionary<string, string> ObtenerParametrosExtractor()
        {
            Dictionary<string, string> parametros = new Dictionary<string, string>();
            parametros.Add("fechaDesde", FechaDesde.ToShortDateString());
            parametros.Add("fechaHasta", FechaHasta.ToShortDateString());
            parametros.Add("trabajadorDesde", TrabajadorDesde);
            parametros.Add("trabajadorHasta", TrabajadorHasta);
            parametros.Add("departamentoDesde", DepartamentoDesde);
            parametros.Add("departamentoHasta", DepartamentoHasta);
            parametros.Add("contratoDesde", ContratoDesde);
            parametros.Add("contratoHasta", ContratoHasta);
            parametros.Add("ubicacionDesde", UbicacionDesde);
            parametros.Add("ubicacionHasta", UbicacionHasta);
            parametros.Add("cargoDesde", CargoDesde);
            parametros.Add("cargoHasta", CargoHasta);


            // Row names are lower-cased while the fixed keys are camel-case, and the dictionary
            // compares keys case-sensitively: a row named "FechaDesde" adds "fechadesde" beside
            // "fechaDesde". Two rows whose names lower-case to the same key make Add throw
            // ArgumentException.
            foreach (var item in this.Renglones)
            {
                if (item.EnviarServidor)
                    parametros.Add(item.NombreParametro.ToLower(), item.ValorPorDefecto);
            }


            return parametros;
        }

        /// <summary>
        /// Only rows marked EnviarGenerador are included, each keyed by its lower-cased
        /// NombreParametro with ValorPorDefecto as the value. Generar passes this map to the
        /// generator, and duplicate lower-cased names throw ArgumentException.
        /// </summary>
        public Dictionary<string, string> ObtenerParametrosGenerador()
        {
            Dictionary<string, string> parametros = new Dictionary<string, string>();
            foreach (var item in this.Renglones)
            {
                if (item.EnviarGenerador)
                    parametros.Add(item.NombreParametro.ToLower(), item.ValorPorDefecto);
            }

            return parametros;
        }

        #endregion [ Metodos ]

    }
}
