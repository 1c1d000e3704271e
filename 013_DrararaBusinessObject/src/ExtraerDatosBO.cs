/*
 * Holds one data-extraction definition (key, description, extractor and generator file names, date
 * range, output options, nine filter flags with their values, and its rows) and runs it end to
 * end. Generar calls IniServicios to build a fresh web-service client, sends the whole object as
 * XML to Extraer and deserializes the result. It then compiles a C# source file from the
 * Generadores folder and finds a class named after Co_ExtDat. It calls that class's static Generar
 * with the result and the parameter dictionaries, counts the lines of the produced file and logs a
 * history row. ArmarObtenerObjeto and ArmarActualizar use the same client, and every service call
 * is preceded by IniServicios because the client is not serialized and must be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Configuration;
using System.Linq;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Text;
using Microsoft.CSharp;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.Runtime.Remoting.Metadata;
using Drarara.BusinessObject.ExtraerDatosServices;
using Drarara.Exceptions.Business;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Globalization;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Contiene datos para realizar extracciones e interacción desde el cliente al servidor <see cref="Drarara.BusinessObject.ExtraerDatosServices"/>
    /// </summary>
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("MPEXTDAT")]
    public class ExtraerDatosBO : ProfitPlusPersistenteBO<PK_ExtraerDatosBO, ExtraerDatosBO>, IPKExtraerDatosBO
    {
        #region Atributos

        /// <summary>
        /// Backing fields for the persisted key, description and the extractor and generator file
        /// names; _pk_Co_extDat also picks the generator class in Generar.
        /// </summary>
        private string _pk_Co_extDat, _desExtDat, _strArchivoExtraer, _strArchivoGenerar;
        /// <summary>
        /// The date range has no column attribute; it reaches the server inside the object's XML
        /// and the extractor dictionary as formatted strings.
        /// </summary>
        private DateTime _dtmFechaDesde, _dtmFechaHasta;
        private bool _blnSolicitarRuta, _blnConcatenarFecha, _blnInhabilitado, _blnFiltroFecha;
        private string _strNombreSugerido, _strRutaPorDefecto;
        /// <summary>
        /// Defaults to 1 in ValoresPorDefecto; this file never reads the number itself.
        /// </summary>
        private int _intTipoConcatenacion;

        /// <summary>
        /// Null until ValoresPorDefecto assigns an empty list or the Renglones setter runs.
        /// RenglonesRequeridos, RenglonesPrecargados and both parameter methods enumerate it, so
        /// they fail while it is still null.
        /// </summary>
        private List<ExtraerDatosRenglonBO> renglones;

        //Filtros
        //F_FILTRO2
        private bool _f_filtro2;
        /// <summary>
        /// Each filter has a boolean persisted as f_filtroN and one or two value fields with no
        /// column attribute. The value fields are copied into the extractor dictionary whatever the
        /// flag says.
        /// </summary>
        private String _cuentaContable_D;
        private String _cuentaContable_H;
        //F_FILTRO3
        private bool _f_filtro3;
        private String _centroCosto_D;
        private String _centroCosto_H;
        //F_FILTRO4
        private bool _f_filtro4;
        private String _cuentaGasto_D;
        private String _cuentaGasto_H;
        //F_FILTRO5
        private bool _f_filtro5;
        private String _moneda;
        //F_FILTRO6
        private bool _f_filtro6;
        private String _numComprobante;
        //F_FILTRO7
        private bool _f_filtro7;
        private String _tipoComprobante;
        //F_FILTRO8
        private bool _f_filtro8;
        private String _grupoPPE_D;
        private String _grupoPPE_H;
        //F_FILTRO9
        private bool _f_filtro9;
        private String _ubicacionPPE_D;
        private String _ubicacionPPE_H;

        /// <summary>
        /// Excluded from serialization so the object can travel as XML or binary without the
        /// client; IniServicios recreates it before each call.
        /// </summary>
        [NonSerialized] //Propiedad para que no se guarde
        private ExtraerDatos objServiciosExtraerDatos;

        #endregion

        #region Constructores
        /// <summary>
        /// Contructor de la clase
        /// </summary>
        public ExtraerDatosBO()
        {
        }

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public ExtraerDatosBO(PK_ExtraerDatosBO objPK_ExtraerDatosBO)
            : base(objPK_ExtraerDatosBO)
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Primary key of at most 6 characters. Generar trims it to form the generator class name
        /// and compares it untrimmed with "XLSCOM" to choose the argument list.
        /// </summary>
        [DatabaseColumn("co_extdat", ColumnDomain.VarChar, IsPk = true, Nullable = false, Size = 6, CRUD = Create)]
        public String Co_ExtDat
        {
            get
            {
                return _pk_Co_extDat;
            }

            set
            {
                // Setters in this class assign and raise PropertyChanged only when the value
                // differs, so reassigning the same value sends no notification.
                if (_pk_Co_extDat != value)
                {
                    _pk_Co_extDat = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_ExtDat"));
                }
            }
        }

        [DatabaseColumn("Des_ExtDat", ColumnDomain.VarChar, IsDescripcion = true, Nullable = false, Size = 80)]
        public String Des_Exdat
        {
            get
            {
                return _desExtDat;
            }

            set
            {
                if (_desExtDat != value)
                {
                    _desExtDat = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_ExtDat"));
                }
            }
        }

        /// <summary>
        /// Sent to the server as part of the object's XML; nothing in this class reads it after
        /// that.
        /// </summary>
        [DatabaseColumn("Extraer", ColumnDomain.VarChar, IsDescripcion = false, Nullable = false, Size = 60, CRUD = Create)]
        public String ArchivoExtraer
        {
            get
            {
                return _strArchivoExtraer;
            }

            set
            {
                if (_strArchivoExtraer != value)
                {
                    _strArchivoExtraer = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ArchivoExtraer"));
                }
            }
        }

        /// <summary>
        /// Generar loads StartupPath\Generadores\&lt;value&gt;.cs, so a value of Exportar means
        /// Generadores\Exportar.cs must exist next to the executable.
        /// </summary>
        [DatabaseColumn("Generar", ColumnDomain.VarChar, IsDescripcion = false, Nullable = false, Size = 60, CRUD = Create)]
        public String ArchivoGenerar
        {
            get
            {
                return _strArchivoGenerar;
            }

            set
            {
                if (_strArchivoGenerar != value)
                {
                    _strArchivoGenerar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ArchivoGenerar"));
                }
            }
        }

        /// <summary>
        /// Not a mapped column. ObtenerParametrosExtractor formats it day-first, and
        /// ValoresPorDefecto sets it to the first day of the current month.
        /// </summary>
        public DateTime FechaDesde
        {
            get
            {
                return _dtmFechaDesde;
            }

            set
            {
                if (_dtmFechaDesde != value)
                {
                    _dtmFechaDesde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FechaDesde"));
                }
            }
        }

        /// <summary>
        /// Not a mapped column; defaults to today and is sent in the extractor dictionary as
        /// fechaHasta.
        /// </summary>
        public DateTime FechaHasta
        {
            get
            {
                return _dtmFechaHasta;
            }

            set
            {
                if (_dtmFechaHasta != value)
                {
                    _dtmFechaHasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FechaHasta"));
                }
            }
        }

        /// <summary>
        /// Defaults to true in ValoresPorDefecto, which assigns the field directly and so raises no
        /// notification for it.
        /// </summary>
        [DatabaseColumn("F_Fecha", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool FiltroFecha
        {
            get
            {
                return _blnFiltroFecha;
            }

            set
            {
                if (_blnFiltroFecha != value)
                {
                    _blnFiltroFecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FiltroFecha"));
                }
            }
        }

        [DatabaseColumn("Sol_Ruta", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool SolicitarRuta
        {
            get
            {
                return _blnSolicitarRuta;
            }

            set
            {
                if (_blnSolicitarRuta != value)
                {
                    _blnSolicitarRuta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SolicitarRuta"));
                }
            }
        }

        [DatabaseColumn("Nom_Sug", ColumnDomain.VarChar, IsDescripcion = false, Nullable = false, Size =60, CRUD = Create)]
        public string NombreSugerido
        {
            get
            {
                return _strNombreSugerido;
            }

            set
            {
                if (_strNombreSugerido != value)
                {
                    _strNombreSugerido = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("NombreSugerido"));
                }
            }
        }

        /// <summary>
        /// Persisted with up to 200 characters. Generar does not read it; the caller supplies the
        /// output folder through the ruta argument.
        /// </summary>
        [DatabaseColumn("Ruta_Def", ColumnDomain.VarChar, IsDescripcion = false, Nullable = false, Size = 200, CRUD = Create)]
        public string RutaPorDefecto
        {
            get
            {
                return _strRutaPorDefecto;
            }

            set
            {
                if (_strRutaPorDefecto != value)
                {
                    _strRutaPorDefecto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RutaPorDefecto"));
                }
            }
        }

        [DatabaseColumn("Concatenar", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool ConcatenarFecha
        {
            get
            {
                return _blnConcatenarFecha;
            }

            set
            {
                if (_blnConcatenarFecha != value)
                {
                    _blnConcatenarFecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ConcatenarFecha"));
                }
            }
        }

        /// <summary>
        /// Integer column with no range check here; ValoresPorDefecto sets 1.
        /// </summary>
        [DatabaseColumn("Tip_Concat", ColumnDomain.Integer, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public int TipoConcatenacion
        {
            get
            {
                return _intTipoConcatenacion;
            }

            set
            {
                if (_intTipoConcatenacion != value)
                {
                    _intTipoConcatenacion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoConcatenacion"));
                }
            }
        }

        [DatabaseColumn("Deshabilitado", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool Inhabilitado
        {
            get
            {
                return _blnInhabilitado;
            }

            set
            {
                if (_blnInhabilitado != value)
                {
                    _blnInhabilitado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Inhabilitado"));
                }
            }
        }

        //F_FILTRO2
        [DatabaseColumn("f_filtro2", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool bCuentaContable
        {
            // The flag columns f_filtro2 to f_filtro9 are persisted. The value properties beside
            // them are not mapped and travel only in the object's XML and the extractor
            // dictionary.
            get
            {
                return _f_filtro2;
            }

            set
            {
                if (_f_filtro2 != value)
                {
                    _f_filtro2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("bCuentaContable"));
                }
            }
        }

        /// <summary>
        /// Added to the extractor dictionary as f_CuentaContable_D. That dictionary is built only
        /// on the XLSCOM branch of Generar, so other generators never see this value directly.
        /// </summary>
        public String CuentaContable_D
        {
            get
            {
                return _cuentaContable_D;
            }

            set
            {
                if (_cuentaContable_D != value)
                {
                    _cuentaContable_D = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CuentaContable_D"));
                }
            }
        }

        public String CuentaContable_H
        {
            get
            {
                return _cuentaContable_H;
            }

            set
            {
                if (_cuentaContable_H != value)
                {
                    _cuentaContable_H = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CuentaContable_H"));
                }
            }
        }

        //F_FILTRO3
        [DatabaseColumn("f_filtro3", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool bCentroCosto
        {
            get
            {
                return _f_filtro3;
            }

            set
            {
                if (_f_filtro3 != value)
                {
                    _f_filtro3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("bCentroCosto"));
                }
            }
        }

        public String CentroCosto_D
        {
            get
            {
                return _centroCosto_D;
            }

            set
            {
                if (_centroCosto_D != value)
                {
                    _centroCosto_D = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CentroCosto_D"));
                }
            }
        }

        public String CentroCosto_H
        {
            get
            {
                return _centroCosto_H;
            }

            set
            {
                if (_centroCosto_H != value)
                {
                    _centroCosto_H = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CentroCosto_H"));
                }
            }
        }

        //F_FILTRO4
        [DatabaseColumn("f_filtro4", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool bCuentaGasto
        {
            get
            {
                return _f_filtro4;
            }

            set
            {
                if (_f_filtro4 != value)
                {
                    _f_filtro4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("bCuentaGasto"));
                }
            }
        }

        public String CuentaGasto_D
        {
            get
            {
                return _cuentaGasto_D;
            }

            set
            {
                if (_cuentaGasto_D != value)
                {
                    _cuentaGasto_D = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CuentaGasto_D"));
                }
            }
        }

        public String CuentaGasto_H
        {
            get
            {
                return _cuentaGasto_H;
            }

            set
            {
                if (_cuentaGasto_H != value)
                {
                    _cuentaGasto_H = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CuentaGasto_H"));
                }
            }
        }

        //F_FILTRO5
        [DatabaseColumn("f_filtro5", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool bMoneda
        {
            get
            {
                return _f_filtro5;
            }

            set
            {
                if (_f_filtro5 != value)
                {
                    _f_filtro5 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("bMoneda"));
                }
            }
        }

        /// <summary>
        /// Single-value filter with no _D and _H pair; it goes to the extractor dictionary as
        /// f_Moneda.
        /// </summary>
        public String Moneda
        {
            get
            {
                return _moneda;
            }

            set
            {
                if (_moneda != value)
                {
                    _moneda = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
                }
            }
        }

        //F_FILTRO6
        [DatabaseColumn("f_filtro6", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool bNumeroComprobante
        {
            get
            {
                return _f_filtro6;
            }

            set
            {
                if (_f_filtro6 != value)
                {
                    _f_filtro6 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("bNumeroComprobante"));
                }
            }
        }

        public String Num_Comprobante
        {
            get
            {
                return _numComprobante;
            }

            set
            {
                if (_numComprobante != value)
                {
                    _numComprobante = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Num_Comprobante"));
                }
            }
        }

        //F_FILTRO7
        [DatabaseColumn("f_filtro7", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool bTipoComprobante
        {
            get
            {
                return _f_filtro7;
            }

            set
            {
                if (_f_filtro7 != value)
                {
                    _f_filtro7 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("bTipoComprobante"));
                }
            }
        }

        public String Tipo_Comprobante
        {
            get
            {
                return _tipoComprobante;
            }

            set
            {
                if (_tipoComprobante != value)
                {
                    _tipoComprobante = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoComprobante"));
                }
            }
        }

        //F_FILTRO8
        [DatabaseColumn("f_filtro8", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool bGrupoPPE
        {
            get
            {
                return _f_filtro8;
            }

            set
            {
                if (_f_filtro8 != value)
                {
                    _f_filtro8 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("bGrupoPPE"));
                }
            }
        }

        public String GrupoPPE_D
        {
            get
            {
                return _grupoPPE_D;
            }

            set
            {
                if (_grupoPPE_D != value)
                {
                    _grupoPPE_D = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("GrupoPPE_D"));
                }
            }
        }

        public String GrupoPPE_H
        {
            get
            {
                return _grupoPPE_H;
            }

            set
            {
                if (_grupoPPE_H != value)
                {
                    _grupoPPE_H = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("GrupoPPE_H"));
                }
            }
        }

        //F_FILTRO9
        [DatabaseColumn("f_filtro9", ColumnDomain.Boolean, IsDescripcion = false, Nullable = false, CRUD = Create)]
        public bool bUbicacionPPE
        {
            get
            {
                return _f_filtro9;
            }

            set
            {
                if (_f_filtro9 != value)
                {
                    _f_filtro9 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("bUbicacionPPE"));
                }
            }
        }

        public String UbicacionPPE_D
        {
            get
            {
                return _ubicacionPPE_D;
            }

            set
            {
                if (_ubicacionPPE_D != value)
                {
                    _ubicacionPPE_D = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("UbicacionPPE_D"));
                }
            }
        }

        public String UbicacionPPE_H
        {
            get
            {
                return _ubicacionPPE_H;
            }

            set
            {
                if (_ubicacionPPE_H != value)
                {
                    _ubicacionPPE_H = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("UbicacionPPE_H"));
                }
            }
        }

        /// <summary>
        /// Replaces the whole list without raising PropertyChanged, unlike the scalar setters.
        /// </summary>
        public List<ExtraerDatosRenglonBO> Renglones
        {
            get { return renglones; }
            set { renglones = value; }
        }

        /// <summary>
        /// Rows with IngresadoPorUsuario set. ToArray takes a snapshot, so later edits to Renglones
        /// do not change an array already returned.
        /// </summary>
        public IEnumerable<ExtraerDatosRenglonBO> RenglonesRequeridos
        {
            get
            {
                IEnumerable<ExtraerDatosRenglonBO> renglonesNuevos = Renglones.Where(r => r.IngresadoPorUsuario);
                return renglonesNuevos.ToArray();
            }
        }

        /// <summary>
        /// The complement of RenglonesRequeridos: together the two split Renglones into rows with
        /// and without IngresadoPorUsuario, each as its own array.
        /// </summary>
        public IEnumerable<ExtraerDatosRenglonBO> RenglonesPrecargados
        {
            get
            {
                IEnumerable<ExtraerDatosRenglonBO> renglonesNuevos = Renglones.Where(r => !r.IngresadoPorUsuario);
                return renglonesNuevos.ToArray();
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Resets the definition for a new record. On the 17th of a month the range becomes the 1st
        /// to the 17th of that month. The first fields are assigned directly, without
        /// notifications, while the later ones go through setters that notify. Base defaults are
        /// applied last.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            _pk_Co_extDat = string.Empty;
            _desExtDat = string.Empty;
            _dtmFechaDesde = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            _dtmFechaHasta = DateTime.Today;
            _blnFiltroFecha = true;
            NombreSugerido = string.Empty;
            RutaPorDefecto = string.Empty;
            ConcatenarFecha = true;
            TipoConcatenacion = 1;
            Inhabilitado = false;
            // A new empty list, so row-based members work on a fresh object; any rows held before
            // are dropped.
            renglones = new List<ExtraerDatosRenglonBO>();

            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Builds a new client on every call and attaches a token made from the current DrararaBO
        /// instance, so each request carries the signed-in context. Timeout comes from the
        /// TiempoEsperaProcesos setting, and Convert.ToInt32 throws FormatException if that setting
        /// is not numeric.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosExtraerDatos = new ExtraerDatos();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosExtraerDatos.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosExtraerDatos.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        /// <summary>
        /// Sends the key as XML and deserializes the reply. The cast throws InvalidCastException if
        /// the service returns another type.
        /// </summary>
        [DatabaseMethodAttribute("pSeleccionarMpExtDat", TipoOperacion = Read)]
        protected override ExtraerDatosBO ArmarObtenerObjeto(PK_ExtraerDatosBO ObjetoPk)
        {
            IniServicios();

            ExtraerDatosBO objeto =
                (ExtraerDatosBO)objGeneralBOMetodos.Deserializar(objServiciosExtraerDatos.ObtenerObjeto(ObjetoPk.ConvertirAXml()));

            return objeto;
        }

        /// <summary>
        /// The service returns a DataBaseBO rather than an ExtraerDatosBO. Its values are merged
        /// into objeto before ReiniciarObjetoViejo runs, so the reset happens after the merge.
        /// </summary>
        protected override void ArmarActualizar(ref ExtraerDatosBO objeto)
        {
            IniServicios();
            DataBaseBO objDataBaseBO = (DataBaseBO)objGeneralBOMetodos.Deserializar(objServiciosExtraerDatos.Actualizar(objeto.ConvertirAXml()));
            objeto.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, false);
            objeto.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Ejecuta el método para extraer los datos solicitados, y para generar los datos extraídos
        /// </summary>
        public void Generar(string ruta, string nombreArchivo)
        {
            // Must run first: Extraer below needs the client, and the token is rebuilt from the
            // current DrararaBO instance.
            IniServicios();
            
            //Objeto de datos resutado de la extracción
            object resultadoExtraccion = null;
            // The extraction runs before any local file or compiler check. A missing generator
            // file is therefore reported only after the server has done its work.
            try
            {
                resultadoExtraccion = objGeneralBOMetodos.Deserializar(objServiciosExtraerDatos.Extraer(this.ConvertirAXml()));
            }
            catch (System.Web.Services.Protocols.SoapException s)
            {
                // A non-empty SOAP detail is treated as a serialized server exception and rethrown
                // as that type. Otherwise the SOAP message is wrapped in DrararaBusinessException
                // with code 4000.
                if (!String.IsNullOrEmpty(s.Detail.InnerText))
                    throw (Exception)objGeneralBOMetodos.Deserializar(s.Detail.InnerText);
                throw new DrararaBusinessException("ExtraerDatosBO", "Generar", s.Message, 4000);
            }

            // Example: with StartupPath C:\App and ArchivoGenerar Exportar, the path is
            // C:\App\Generadores\Exportar.cs. A null ArchivoGenerar yields Generadores\.cs.
            string rutaArchivoProgrmador = System.Windows.Forms.Application.StartupPath
                + "\\Generadores\\" + this._strArchivoGenerar + ".cs";

            // Checked up front so the error names the exact path instead of failing inside
            // ReadAllText.
            if (!File.Exists(rutaArchivoProgrmador))
                throw new FileNotFoundException("No se encontró el archivo \"" + rutaArchivoProgrmador + "\"");

            // Encoding.Default is the system ANSI code page on .NET Framework, so non-ASCII
            // characters in the generator source survive only if it is saved in that code page.
            string codigoFuente = File.ReadAllText(rutaArchivoProgrmador, Encoding.Default);

            // CompilerVersion v3.5 limits generator sources to C# 3 language features.
            CSharpCodeProvider codigoCompilador = new CSharpCodeProvider(new Dictionary<String, String> { { "CompilerVersion", "v3.5" } });
            CompilerParameters codigoParametrosCompilador = new CompilerParameters();

            //Referencio las librerias necesarias para compilar 
            //sino no podriamos compilar nada 
            if (string.IsNullOrEmpty(ConfigurationManager.AppSettings.Get("ReferenciasAssembliesGenerar")))
                throw new NullReferenceException("No existe o esta vacia la llave 'ReferenciasAssembliesGenerar' en el archivo de Configuracion del Cliente.");

            // Semicolon-separated list with empty entries dropped and each name trimmed. For
            // example, "System.dll; System.Data.dll;" becomes the two names System.dll and
            // System.Data.dll.
            string strReferenciasGenerar = ConfigurationManager.AppSettings["ReferenciasAssembliesGenerar"];
            string[] lstReferenciasGenerar = strReferenciasGenerar.Split(new String[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < lstReferenciasGenerar.Length; i++) lstReferenciasGenerar[i] = lstReferenciasGenerar[i].Trim();
            codigoParametrosCompilador.ReferencedAssemblies.AddRange(lstReferenciasGenerar);

            // A class library written to a temporary file, not kept in memory; the finally block
            // below deletes those temp files.
            codigoParametrosCompilador.GenerateExecutable = false;
            codigoParametrosCompilador.GenerateInMemory = false;

            CompilerResults resultados = codigoCompilador.CompileAssemblyFromSource(
                codigoParametrosCompilador,
                codigoFuente
                );

            // HasErrors is true only for real errors. The loop still copies every entry in Errors,
            // warnings included, into the message, one per line.
            if (resultados.Errors.HasErrors)
            {
                StringBuilder errores = new StringBuilder();
                errores.Append("Errores compilando el archivo de generacion (" + rutaArchivoProgrmador + "):");
                for (int i = 0; i < resultados.Errors.Count; i++)
                {
                    if (i > 0) errores.Append(Environment.NewLine);
                    errores.Append(resultados.Errors[i].ErrorText);
                }
                throw new Exception(errores.ToString());
            }

            // Reading CompiledAssembly loads the compiled file into the current application
            // domain.
            Assembly asemblyCompilado = resultados.CompiledAssembly;

            // Instance a type.
            Type type = asemblyCompilado.GetType("Drarara.Contabilidad.Generacion." + this._pk_Co_extDat.Trim());
            // Trimming before concatenation means a key of "EXP01 " looks for
            // Drarara.Contabilidad.Generacion.EXP01, so the generator source must declare that
            // exact namespace and class.
            if (object.Equals(type, null)) throw new NullReferenceException(
                "No se encuentra la clase Drarara.Contabilidad.Generacion." + this._pk_Co_extDat.Trim());

            // obtenemos el metodo Generar de esa clase
            MethodInfo metodoGenerador = type.GetMethod("Generar");
            // GetMethod throws AmbiguousMatchException if the class has overloaded Generar
            // methods. Because Invoke passes null as the target, the method must be static.
            if (object.Equals(metodoGenerador, null)) throw new NullReferenceException("No se encuentra el metodo Generar en la clase");

            // The argument count must match the generator's signature. XLSCOM receives five
            // arguments, with the extractor dictionary second; every other key receives four.
            try
            {
                if (this.Co_ExtDat == "XLSCOM")
                    metodoGenerador.Invoke(null, new Object[] { resultadoExtraccion, this.ObtenerParametrosExtractor(), this.ObtenerParametrosGenerador(), ruta, nombreArchivo });
                else
                    metodoGenerador.Invoke(null, new Object[] { resultadoExtraccion, this.ObtenerParametrosGenerador(), ruta, nombreArchivo });
            }
            catch (Exception ex)
            {
                // Invoke wraps the generator's exception in TargetInvocationException, so the
                // inner message is shown when present. Only the message text survives, not the
                // original type.
                throw new Exception("Error al Generar: " + (ex.InnerException ?? ex).Message);
            }
            finally
            {
                // Runs whether or not the generator succeeded, so temporary compiler files are
                // deleted on both paths.
                codigoCompilador.Dispose();
                codigoParametrosCompilador.TempFiles.Delete();
                resultados.TempFiles.Delete();
            }

            // Obtenemos la cantidad de movimientos
            int intCantMovimientos = 0;
            try
            {
                // ruta and nombreArchivo are joined with no separator, so ruta must already end
                // with one. Otherwise the check looks at a different path and the count stays 0.
                if (File.Exists(ruta + nombreArchivo))
                {
                    StreamReader sr = new StreamReader(ruta + nombreArchivo);
                    // Counts the pieces produced by splitting on carriage returns. "a\r\nb\r\n"
                    // gives 3 pieces, and an empty file gives 1.
                    intCantMovimientos = sr.ReadToEnd().Split('\r').Length;
                    sr.Close();
                }
            }
            catch
            {
                // Any read failure leaves the count at 0, which later also blanks the file name in
                // the history record.
                intCantMovimientos = 0;
            }

            // Logs the run with the key, user and company. The file name is recorded only when the
            // count is above zero.
            GenericoBO objGenerico = new GenericoBO();
            objGenerico.IsMasterProfit = true;
            ParametroSql[] parametros = new ParametroSql[] {
                new ParametroSql("@sCo_ExtDat", this.Co_ExtDat),
                new ParametroSql("@sArchivo", intCantMovimientos > 0 ? nombreArchivo : String.Empty),
                new ParametroSql("iMovimientos", intCantMovimientos),
                new ParametroSql("@sCo_Us_In", DrararaBO.Instancia.Usuario.Pk_Cod_Usuario),
                new ParametroSql("@sCod_Empresa", DrararaBO.Instancia.Empresa.Pk_Cod_Emp)
            };
            // Failures of the history procedure are swallowed, so Generar completes even when
            // logging fails.
            try
            {
                objGenerico.EjecutarSpDataSet("pInsertarMpHistExtDat", parametros);
            }
            catch { } // No importa si no se capta la ejecucion del SP.
        }

        /// <summary>
        /// Builds the filter dictionary for the generator. Dates use a copy of the current culture
        /// with a dd/MM/yyyy short date and the '/' separator. ToString(ci) uses the general
        /// pattern, so the culture's long time follows the date.
        /// </summary>
        public Dictionary<String, String> ObtenerParametrosExtractor()
        {
            // Formatea la fecha en la cultura actual
            string strFormatoFecha = "dd/MM/yyyy";
            string strSeparador = "/";
            CultureInfo ci = new CultureInfo(CultureInfo.CurrentCulture.LCID);
            ci.DateTimeFormat.ShortDatePattern = strFormatoFecha;
            ci.DateTimeFormat.DateSeparator = strSeparador;

            // Fixed keys are mixed case while row keys are lowercased, and the default comparer is
            // case-sensitive. A row named FechaDesde therefore becomes fechadesde and does not
            // collide with fechaDesde.
            Dictionary<String, String> diccionarioFiltros = new Dictionary<String, String>();
            diccionarioFiltros.Add("fechaDesde", this.FechaDesde.ToString(ci));
            diccionarioFiltros.Add("fechaHasta", this.FechaHasta.ToString(ci));
            diccionarioFiltros.Add("f_CuentaContable_D", this.CuentaContable_D);
            diccionarioFiltros.Add("f_CuentaContable_H", this.CuentaContable_H);
            diccionarioFiltros.Add("f_CentroCosto_D", this.CentroCosto_D);
            diccionarioFiltros.Add("f_CentroCosto_H", this.CentroCosto_H);
            diccionarioFiltros.Add("f_CuentaGasto_D", this.CuentaGasto_D);
            diccionarioFiltros.Add("f_CuentaGasto_H", this.CuentaGasto_H);
            diccionarioFiltros.Add("f_Moneda", this.Moneda);
            diccionarioFiltros.Add("f_Num_Comprobante", this.Num_Comprobante);
            diccionarioFiltros.Add("f_Tipo_Comprobante", this.Tipo_Comprobante);
            diccionarioFiltros.Add("f_GrupoPPE_D", this.GrupoPPE_D);
            diccionarioFiltros.Add("f_GrupoPPE_H", this.GrupoPPE_H);
            diccionarioFiltros.Add("f_UbicacionPPE_D", this.UbicacionPPE_D);
            diccionarioFiltros.Add("f_UbicacionPPE_H", this.UbicacionPPE_H);

            // Only rows with EnviarServidor are added, keyed by the lowercased NombreParametro.
            // Two rows whose names differ only in case map to the same key, and Add then throws
            // ArgumentException.
            foreach (ExtraerDatosRenglonBO fila in this.Renglones)
            {
                if (fila.EnviarServidor)
                    diccionarioFiltros.Add(fila.NombreParametro.ToLower(), fila.ValorPorDefecto);
            }

            return diccionarioFiltros;
        }

        /// <summary>
        /// Holds only rows marked EnviarGenerador, with lowercased names as keys and
        /// ValorPorDefecto as values. A row marked for both dictionaries appears in each.
        /// </summary>
        public Dictionary<String, String> ObtenerParametrosGenerador()
        {
            Dictionary<String, String> diccionarioFiltros = new Dictionary<String, String>();
            foreach (ExtraerDatosRenglonBO fila in this.Renglones)
            {
                // As in ObtenerParametrosExtractor, duplicate lowercased names make Add throw, and
                // an empty Renglones list yields an empty dictionary.
                if (fila.EnviarGenerador)
                    diccionarioFiltros.Add(fila.NombreParametro.ToLower(), fila.ValorPorDefecto);
            }

            return diccionarioFiltros;
        }
        #endregion
    }
}
