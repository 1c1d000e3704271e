/*
 * Holds one adjustment record stored in table SNEM_VA and sends it to a remote service for
 * processing. The record has a variable code, a method, an adjustment type and amount, two
 * conditions with their values joined by a condition type, from/to ranges for contract,
 * department, location and worker, and worker-state flags. Each string and decimal property raises
 * PropertyChanged only when its value really changes. ValoresPorDefecto resets the mapped fields.
 * Procesar first calls IniServicios to build the service proxy with a fresh token and a timeout,
 * then sends the output of ConvertirAXml and returns the service's Int32 result.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;
using System.Runtime.Remoting.Metadata;
using Drarara.Nomina.Exceptions;
using System.Configuration;
using Drarara.Nomina.BusinessObject.AjusteValorXCampoServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// DatabaseTableAttribute binds this object to SNEM_VA, and the generic base pairs it with
    /// PK_AjusteDeValorXCampoBO as its key type; the constructor taking that key passes it straight
    /// to the base.
    /// </summary>
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SNEM_VA")]
    public class AjusteDeValorXCampoBO : ProfitPlusPersistenteBO<PK_AjusteDeValorXCampoBO, AjusteDeValorXCampoBO>, IPKAjusteDeValorXCampoBO
    {
        #region Propiedades
        /// <summary>
        /// Backing fields for the properties below; note this one is exposed as Pk_Co_Var, so the
        /// property name and the event name differ from the field name.
        /// </summary>
        private string _pk_CodVar;
        private string _metodo;
        private string _tipoAjuste;
        private decimal _valor;
        private string _condicion1;
        private decimal _condicion1Valor;
        private string _tipoCondicion;
        private string _condicion2;
        private decimal _condicion2Valor;
        private string _contratoDesde;
        private string _contratoHasta;
        private string _departamentoDesde;
        private string _departamentoHasta;
        private string _ubicacionDesde;
        private string _ubicacionHasta;
        private string _trabajadorDesde;
        private string _trabajadorHasta;
        #endregion
        #region Constructor
        public AjusteDeValorXCampoBO()
        {
        }
        public AjusteDeValorXCampoBO(PK_AjusteDeValorXCampoBO objPK_AjusteDeValorXCampoBO)
            : base(objPK_AjusteDeValorXCampoBO)
        {
        }
        #endregion

        /// <summary>
        /// Excluded from serialization, so a deserialized copy has this proxy as null until
        /// IniServicios runs again.
        /// </summary>
        [NonSerialized]
        AjusteDeValorXCampo _objServiciosAjusteDeValorXCampo;

        public string Pk_Co_Var
        {
            get { return _pk_CodVar; }
            set
            {
                // String != compares by value, so assigning an equal string raises no event, while
                // null versus String.Empty counts as a change and does raise one.
                if (_pk_CodVar != value)
                {
                    _pk_CodVar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Var"));
                }
            }
        }
        public string Metodo
        {
            get { return _metodo; }
            set
            {
                if (_metodo != value)
                {
                    _metodo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Metodo"));
                }
            }
        }
        public string TipoAjuste
        {
            get { return _tipoAjuste; }
            set
            {
                if (_tipoAjuste != value)
                {
                    _tipoAjuste = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoAjuste"));
                }
            }
        }
        /// <summary>
        /// Decimal != compares numeric value and ignores scale, so setting 1.00m over 1.0m is
        /// treated as no change and raises no event.
        /// </summary>
        public decimal Valor
        {
            get { return _valor; }
            set
            {
                if (_valor != value)
                {
                    _valor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Valor"));
                }
            }
        }
        public string Condicion1
        {
            get { return _condicion1; }
            set
            {
                if (_condicion1 != value)
                {
                    _condicion1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Condicion1"));
                }
            }
        }
        public decimal Condicion1Valor
        {
            get { return _condicion1Valor; }
            set
            {
                if (_condicion1Valor != value)
                {
                    _condicion1Valor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Condicion1Valor"));
                }
            }
        }
        public string TipoCondicion
        {
            get { return _tipoCondicion; }
            set
            {
                if (_tipoCondicion != value)
                {
                    _tipoCondicion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TipoCondicion"));
                }
            }
        }
        public string Condicion2
        {
            get { return _condicion2; }
            set
            {
                if (_condicion2 != value)
                {
                    _condicion2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Condicion2"));
                }
            }
        }
        public decimal Condicion2Valor
        {
            get { return _condicion2Valor; }
            set
            {
                if (_condicion2Valor != value)
                {
                    _condicion2Valor = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Condicion2Valor"));
                }
            }
        }
        /// <summary>
        /// Each Desde/Hasta pair is stored as two independent strings; nothing here checks that the
        /// lower bound sorts before the upper one or that both are set.
        /// </summary>
        public string ContratoDesde
        {
            get { return _contratoDesde; }
            set
            {
                if (_contratoDesde != value)
                {
                    _contratoDesde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ContratoDesde"));
                }
            }
        }
        public string ContratoHasta
        {
            get { return _contratoHasta; }
            set
            {
                if (_contratoHasta != value)
                {
                    _contratoHasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ContratoHasta"));
                }
            }
        }
        public string DepartamentoDesde
        {
            get { return _departamentoDesde; }
            set
            {
                if (_departamentoDesde != value)
                {
                    _departamentoDesde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("DepartamentoDesde"));
                }
            }
        }
        public string DepartamentoHasta
        {
            get { return _departamentoHasta; }
            set
            {
                if (_departamentoHasta != value)
                {
                    _departamentoHasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("DepartamentoHasta"));
                }
            }
        }
        public string UbicacionDesde
        {
            get { return _ubicacionDesde; }
            set
            {
                if (_ubicacionDesde != value)
                {
                    _ubicacionDesde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("UbicacionDesde"));
                }
            }
        }
        public string UbicacionHasta
        {
            get { return _ubicacionHasta; }
            set
            {
                if (_ubicacionHasta != value)
                {
                    _ubicacionHasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("UbicacionHasta"));
                }
            }
        }
        public string TrabajadorDesde
        {
            get { return _trabajadorDesde; }
            set
            {
                if (_trabajadorDesde != value)
                {
                    _trabajadorDesde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TrabajadorDesde"));
                }
            }
        }
        public string TrabajadorHasta
        {
            get { return _trabajadorHasta; }
            set
            {
                if (_trabajadorHasta != value)
                {
                    _trabajadorHasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("TrabajadorHasta"));
                }
            }
        }

        /// <summary>
        /// Estados del trabajador a los que se aplica el ajuste (ProfitPlusBOR.SeleccionarEstado).
        /// </summary>
        public bool Activo { get; set; }
        /// <summary>
        /// These flags are plain auto-properties: they raise no PropertyChanged and
        /// ValoresPorDefecto does not reset them, so they start false on a new object and otherwise
        /// keep their last values.
        /// </summary>
        public bool Inactivo { get; set; }
        public bool Liquidado { get; set; }
        public bool Otro { get; set; }
        public bool PorLiquidar { get; set; }
        public bool ParcLiquidado { get; set; }

        /// <summary>
        /// Assigns through the properties rather than the fields, so each value that differs from
        /// the current one raises PropertyChanged; the single-letter codes are the stored defaults
        /// for method, adjustment type and condition type.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Var = String.Empty;
            Metodo = "I";
            TipoAjuste = "M";
            Valor = 0;
            Condicion1 = String.Empty;
            Condicion1Valor = 0;
            TipoCondicion = "A";
            Condicion2 = String.Empty;
            Condicion2Valor = 0;
            ContratoDesde = String.Empty;
            ContratoHasta = String.Empty;
            DepartamentoDesde = String.Empty;
            DepartamentoHasta = String.Empty;
            UbicacionDesde = String.Empty;
            UbicacionHasta = String.Empty;
            TrabajadorDesde = String.Empty;
            TrabajadorHasta = String.Empty;
            // The base defaults run last, so anything the base sets wins over the values assigned
            // above.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Builds a new proxy on each call and must run before the proxy is used; the base setup
        /// comes first, then the inherited objDrararaTokenBOXml is replaced with a token made from
        /// the current DrararaBO.Instancia and handed to the proxy.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            _objServiciosAjusteDeValorXCampo = new AjusteDeValorXCampo();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            _objServiciosAjusteDeValorXCampo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Convert.ToInt32 turns a missing TiempoEspera setting (null) into 0 and throws
            // FormatException for non-numeric text, in which case the proxy is built but Procesar
            // never reaches the service call.
            _objServiciosAjusteDeValorXCampo.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        #region Métodos Públicos
        /// <summary>
        /// Returns whatever Int32 the service reports; any exception thrown by the proxy or by the
        /// configuration read passes straight to the caller.
        /// </summary>
        public Int32 Procesar()
        {
            // The proxy and token are rebuilt on every call, so each Procesar uses a token from
            // the current DrararaBO.Instancia and never relies on the NonSerialized field
            // surviving.
            IniServicios();
            // The object is serialized at call time, so the values sent are the property values at
            // this moment.
            return _objServiciosAjusteDeValorXCampo.Procesar(ConvertirAXml());
        }
        #endregion
    }
}
