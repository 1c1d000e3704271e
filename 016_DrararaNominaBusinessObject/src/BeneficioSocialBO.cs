/*
 * Holds one social-benefit record of table SNBENSOCIAL and moves it to and from a remote service
 * as XML. Each setter stores a value and raises PropertyChanged only when the value differs. The
 * total, percentage and amount-to-pay setters recompute one another until the values agree. Every
 * Armar method first calls IniServicios to build a fresh proxy, sends a key or the whole object as
 * XML, and deserializes the reply through objGeneralBOMetodos. CalcularFechaProximoPago derives
 * the next payment date from the emission date and a frequency code.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using System.Windows.Forms;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Metadata;
using System.Xml.Schema;
using Drarara.Nomina.BusinessObject.BeneficioSocialServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level DatabaseColumn gives the Campo column the constant value co_bensocial on
    /// select, next to the table mapping.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNBENSOCIAL")] // GENERADO
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = (int)CRUD.Select, ValorCtte = "co_bensocial")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class BeneficioSocialBO : TablaBO<PK_BeneficioSocialBO, BeneficioSocialBO>, IPKBeneficioSocialBO
    {
        #region Constructores

        public BeneficioSocialBO()
        {

        }

        /// <summary>
        /// Hands the key to the base TablaBO constructor; this class adds nothing to it.
        /// </summary>
        public BeneficioSocialBO(PK_BeneficioSocialBO objPk_BeneficioSocialBO)
            : base(objPk_BeneficioSocialBO)
        {

        }

        #endregion

        #region Implementacion de BeneficioSocialBO

        #region Campos Privados

        // Este atributo no lo debe tener la relacion SI y solo si por ser NonSerialized no se pasa al Server.
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.BeneficioSocialServices.BeneficioSocial _objServiciosBeneficioSocial;

        /// <summary>
        /// Backing fields for the column properties. Code in this class writes them only through
        /// the setters below, so PropertyChanged fires on each real change.
        /// </summary>
        private string _pk_CodBenSocial;
        private string _descBenSocial;
        private string _codEmp;
        private bool _inactivo;
        private System.DateTime _fechaEmision;
        private string _codTipoBenSoc;
        private string _codGruFam;
        private string _codEmpServ;
        private string _comentario;
        /// <summary>
        /// _montoTotal, _porcentajeACancelar and _montoACancelar are kept in step by their setters.
        /// The percentage stays within 0..100, and the amount to pay follows total times
        /// percentage, rounded to two decimals.
        /// </summary>
        private decimal _montoTotal;
        private decimal _porcentajeACancelar;
        private decimal _montoACancelar;
        /// <summary>
        /// Uses the same codes that CalcularFechaProximoPago accepts: 1 weekly, 2 every 15 days, 3
        /// monthly. ValoresPorDefecto sets 1.
        /// </summary>
        private Int32 _frecuencia;
        private System.DateTime _proximoPago;

        //Campos Nuevos: 
        private string _codBen; //Codigo del Beneficiario
        private string _codIngr; //Codigo del Ingreso al cual esta asociado
        private string _codCta; //Codigo del Conto Banncario a Debitar
        private string _codCaja; //Codigo de la Caja de donde saldra el pago
        private string _formaPag; //Pago en Efectivo o Cheque.
        private string _codSuc; //Codigo de la Sucursal.
        private bool _cerrado; //Indica si esta Cerrada la Cuota.

        #endregion Campos Privados

        #region Propiedades Publicas

        /// <summary>
        /// The key maps to two parameters. Co_BenSocial is used on insert, and Co_BenSocialOri,
        /// marked GetObjectOld, is used on update and delete.
        /// </summary>
        [DatabaseColumn("Co_BenSocial", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Insert)]
        [DatabaseColumn("Co_BenSocialOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        [IfCombo(0, "Código Beneficio Social")]
        public string Pk_Co_BenSocial
        {
            get { return _pk_CodBenSocial; }
            set
            {
                // Every setter in the class follows this pattern: compare first, so assigning an
                // equal value raises no PropertyChanged.
                if (_pk_CodBenSocial != value)
                {
                    _pk_CodBenSocial = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_BenSocial"));
                }
            }
        }

        [DatabaseColumn("Des_BenSocial", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [IfCombo(1, "Descripción")]
        public string Des_BenSocial
        {
            get { return _descBenSocial; }
            set
            {
                if (_descBenSocial != value)
                {
                    _descBenSocial = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_BenSocial"));
                }
            }
        }

        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, Nullable = false)]
        public string Cod_Emp
        {
            get { return _codEmp; }
            set
            {
                if (_codEmp != value)
                {
                    _codEmp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }

        [DatabaseColumn("Inactivo", ColumnDomain.Boolean, Nullable = false)]
        public bool Inactivo
        {
            get { return _inactivo; }
            set
            {
                if (_inactivo != value)
                {
                    _inactivo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Inactivo"));
                }
            }
        }

        [DatabaseColumn("FechaEmision", ColumnDomain.SmallDateTime, Nullable = false)]
        public System.DateTime FechaEmision
        {
            get { return _fechaEmision; }
            set
            {
                if (_fechaEmision != value)
                {
                    _fechaEmision = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("FechaEmision"));
                }
            }
        }

        [DatabaseColumn("Co_TipoBenSoc", ColumnDomain.Char, Size = 8, Nullable = false)]
        public string Co_TipoBenSoc
        {
            get { return _codTipoBenSoc; }
            set
            {
                if (_codTipoBenSoc != value)
                {
                    _codTipoBenSoc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_TipoBenSoc"));
                }
            }
        }

        [DatabaseColumn("Co_Gru_Fa", ColumnDomain.Char, Size = 4, Nullable = true)]
        public string Co_Gru_Fa
        {
            get { return _codGruFam; }
            set
            {
                if (_codGruFam != value)
                {
                    _codGruFam = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Gru_Fa"));
                }
            }
        }

        [DatabaseColumn("Co_EmpServ", ColumnDomain.Char, Size = 8, Nullable = true)]
        public string Co_EmpServ
        {
            get { return _codEmpServ; }
            set
            {
                if (_codEmpServ != value)
                {
                    _codEmpServ = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_EmpServ"));
                }
            }
        }

        [DatabaseColumn("Comentario", ColumnDomain.VarChar, Nullable = true)]
        public string Comentario
        {
            get { return _comentario; }
            set
            {
                if (_comentario != value)
                {
                    _comentario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        [DatabaseColumn("MontoTotal", ColumnDomain.Decimal, Nullable = false)]
        public decimal MontoTotal
        {
            get { return _montoTotal; }
            set
            {
                if (_montoTotal != value)
                {
                    _montoTotal = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MontoTotal"));

                    // Example: a total of 1000 at 15 percent gives 150.00, rounded away from zero.
                    // That setter then derives 150*100/1000 = 15.00, which equals the stored
                    // percentage, so the chain stops. A zero or negative total, or a zero
                    // percentage, sets the amount to 0. Because MontoACancelar derives the
                    // percentage only when the total is non-zero, a total of 0 keeps the
                    // percentage as it was.
                    if (MontoTotal > 0 && PorcentajeACancelar > 0)
                        MontoACancelar = Math.Round(MontoTotal * (PorcentajeACancelar / 100), 2, MidpointRounding.AwayFromZero);
                    else
                        MontoACancelar = 0;
                }
            }
        }

        [DatabaseColumn("PorcentajeACancelar", ColumnDomain.Decimal, Nullable = false)]
        public decimal PorcentajeACancelar
        {
            get { return _porcentajeACancelar; }
            set
            {
                // The value is clamped before the comparison, so 120 stores 100 and -5 stores 0. A
                // clamped value equal to the stored one changes nothing and triggers no
                // recalculation.
                decimal porcentajes = value;
                if (porcentajes > 100)
                    porcentajes = 100;
                else if (porcentajes < 0)
                    porcentajes = 0;

                if (_porcentajeACancelar != porcentajes)
                {
                    _porcentajeACancelar = porcentajes;
                    OnPropertyChanged(new PropertyChangedEventArgs("PorcentajeACancelar"));

                    // At 0 and 100 the amount is set directly, to 0 or to the whole total. Other
                    // percentages round total times percentage to two decimals with banker's
                    // rounding, unlike the MontoTotal setter. Example: 200 at 12.5 gives 25.00,
                    // which derives back to 12.50, so the callback through MontoACancelar ends
                    // here.
                    if (porcentajes == 0)
                        MontoACancelar = 0;
                    else if (porcentajes == 100)
                        MontoACancelar = MontoTotal;
                    else
                        MontoACancelar = Math.Round(MontoTotal * (PorcentajeACancelar / 100), 2, MidpointRounding.ToEven);
                }
            }
        }

        [DatabaseColumn("MontoACancelar", ColumnDomain.Decimal, Nullable = false)]
        public decimal MontoACancelar
        {
            get { return _montoACancelar; }
            set
            {
                if (_montoACancelar != value)
                {
                    _montoACancelar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MontoACancelar"));

                    // The zero check avoids dividing by a zero total. Example: total 1000 and
                    // amount 250 give 25.00, which recomputes 250.00, so the chain ends. An amount
                    // above the total yields more than 100, which is clamped. If the stored
                    // percentage was not already 100, the amount is then set back to the total.
                    if (MontoTotal != 0)
                        PorcentajeACancelar = Math.Round(MontoACancelar * 100 / MontoTotal, 2, MidpointRounding.ToEven);
                }
            }
        }

        [DatabaseColumn("Frecuencia", ColumnDomain.Integer, Nullable = false)]
        public Int32 Frecuencia
        {
            get { return _frecuencia; }
            set
            {
                if (_frecuencia != value)
                {
                    _frecuencia = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Frecuencia"));
                }
            }
        }

        [DatabaseColumn("ProximoPago", ColumnDomain.SmallDateTime, Nullable = false)]
        public System.DateTime ProximoPago
        {
            get { return _proximoPago; }
            set
            {
                if (_proximoPago != value)
                {
                    _proximoPago = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("ProximoPago"));
                }
            }
        }

        [DatabaseColumn("cod_ben", ColumnDomain.Char, Size = 10, Nullable = true)]
        public string Cod_Ben
        {
            get { return _codBen; }
            set
            {
                if (_codBen != value)
                {
                    _codBen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Ben"));
                }
            }
        }

        [DatabaseColumn("co_ingr", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Ingr
        {
            get { return _codIngr; }
            set
            {
                if (_codIngr != value)
                {
                    _codIngr = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ingr"));
                }
            }
        }

        [DatabaseColumn("cod_cta", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Cod_Cta
        {
            get { return _codCta; }
            set
            {
                if (_codCta != value)
                {
                    _codCta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));
                }
            }
        }

        [DatabaseColumn("cod_caja", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Cod_Caja
        {
            get { return _codCaja; }
            set
            {
                if (_codCaja != value)
                {
                    _codCaja = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Caja"));
                }
            }
        }

        [DatabaseColumn("forma_pag", ColumnDomain.Char, Size = 2, Nullable = true)]
        public string Forma_Pag
        {
            get { return _formaPag; }
            set
            {
                if (_formaPag != value)
                {
                    _formaPag = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Forma_Pag"));
                }
            }
        }

        [DatabaseColumn("cod_suc", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Cod_Suc
        {
            get { return _codSuc; }
            set
            {
                if (_codSuc != value)
                {
                    _codSuc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Suc"));
                }
            }
        }


        #endregion Propiedades Publicas

        /// <summary>
        /// Resets through the properties, so events fire and the amount chain runs. Setting
        /// MontoTotal and then PorcentajeACancelar to 0 already leaves MontoACancelar at 0. Only
        /// the fields named here are reset, and the base method runs last.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_BenSocial = string.Empty;
            Cod_Emp = string.Empty;
            Inactivo = false;
            FechaEmision = System.DateTime.Today;
            Co_TipoBenSoc = string.Empty;
            Co_Gru_Fa = string.Empty;
            Co_EmpServ = string.Empty;
            Comentario = string.Empty;
            MontoTotal = 0;
            PorcentajeACancelar = 0;
            MontoACancelar = 0;
            // Code 1 matches the weekly case of CalcularFechaProximoPago. The next line applies
            // the same seven days to today, which is also FechaEmision at this point.
            Frecuencia = 1; //Semanal
            ProximoPago = DateTime.Today.AddDays(7);

            base.ValoresPorDefecto();
        }

        #endregion Implementacion de BeneficioSocialBO

        #region Implementacion de los Servicios

        /// <summary>
        /// As in CampoAdicionalBO, this builds a new proxy for each call. The token comes from
        /// DrararaBO.Instancia and the timeout from the TiempoEspera app setting, which throws
        /// FormatException if not numeric.
        /// </summary>
        protected override void IniServicios()
        {
            // The proxy field is NonSerialized and is not carried over by serialization, so it is
            // rebuilt here on every call after the base setup.
            base.IniServicios();

            _objServiciosBeneficioSocial = new Drarara.Nomina.BusinessObject.BeneficioSocialServices.BeneficioSocial();
            // objDrararaTokenBOXml is an inherited member. It is reassigned on each call and then
            // attached to the proxy.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            _objServiciosBeneficioSocial.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            _objServiciosBeneficioSocial.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarBeneficioSocial", TipoOperacion = Buscar)]
        protected override BeneficioSocialBO ArmarObtenerObjeto(PK_BeneficioSocialBO objPk_BeneficioSocial)
        {
            // Sends the key as XML and returns a newly deserialized object; this instance's own
            // fields are not filled.
            IniServicios();
            BeneficioSocialBO foundBeneficioSocial = objGeneralBOMetodos.Deserializar<BeneficioSocialBO>(
                        _objServiciosBeneficioSocial.ObtenerObjeto(objPk_BeneficioSocial.ConvertirAXml()));
            return foundBeneficioSocial;

        }


        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override BeneficioSocialBO ArmarPrimero(GeneralBO.ContextoMenu contextoMenu)
        {
            // First and last send no key, so the service picks the end of the order; contextoMenu
            // is not passed on.
            IniServicios();
            BeneficioSocialBO objBeneficioSocialBO = objGeneralBOMetodos.Deserializar<BeneficioSocialBO>(
                        _objServiciosBeneficioSocial.ObtenerPrimero());
            return objBeneficioSocialBO;

        }


        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override BeneficioSocialBO ArmarUltimo(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            BeneficioSocialBO objBeneficioSocialBO = objGeneralBOMetodos.Deserializar<BeneficioSocialBO>(
                        _objServiciosBeneficioSocial.ObtenerUltimo());
            return objBeneficioSocialBO;
        }


        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override BeneficioSocialBO ArmarSiguiente(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            // The key is built from this.Original rather than from the current property values,
            // and the service returns the record after it.
            PK_BeneficioSocialBO objPk_BeneficioSocialBO = new PK_BeneficioSocialBO(this.Original);
            BeneficioSocialBO objBeneficioSocialBO = objGeneralBOMetodos.Deserializar<BeneficioSocialBO>(
                                _objServiciosBeneficioSocial.ObtenerSiguiente(objPk_BeneficioSocialBO.ConvertirAXml()));
            return objBeneficioSocialBO;
        }


        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override BeneficioSocialBO ArmarAnterior(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            // Same as ArmarSiguiente, but asks the service for the previous record.
            PK_BeneficioSocialBO objPk_BeneficioSocialBO = new PK_BeneficioSocialBO(this.Original);
            BeneficioSocialBO objBeneficioSocialBO = objGeneralBOMetodos.Deserializar<BeneficioSocialBO>(
                               _objServiciosBeneficioSocial.ObtenerAnterior(objPk_BeneficioSocialBO.ConvertirAXml()));
            return objBeneficioSocialBO;
        }


        /// <summary>
        /// One Actualizar call serves insert, update and delete; the three attributes name a stored
        /// procedure for each operation.
        /// </summary>
        [DatabaseMethod("pEliminarBeneficioSocial", TipoOperacion = Eliminar)]
        [DatabaseMethod("pActualizarBeneficioSocial", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pInsertarBeneficioSocial", TipoOperacion = Crear)]
        protected override void ArmarActualizar(ref BeneficioSocialBO objBeneficioSocialBO)
        {
            IniServicios();
            // The reply is read as DataBaseBO and merged into the passed object before
            // ReiniciarObjetoViejo runs. The ref object is changed in place, not replaced.
            DataBaseBO res = objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServiciosBeneficioSocial.Actualizar(objBeneficioSocialBO.ConvertirAXml()));
            objBeneficioSocialBO.ActualizarObjetoBaseDesdeObjeto(res, true);
            objBeneficioSocialBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string prefijo)
        {
            IniServicios();
            // Passes prefijo through and returns the service's string unchanged.
            return _objServiciosBeneficioSocial.ObtenerProximoCodigo(prefijo);
        }

        #endregion

        /// <summary>
        /// Computes from FechaEmision, not from the current ProximoPago, and takes the code from
        /// the argument rather than from Frecuencia. Codes other than 1, 2 and 3 leave ProximoPago
        /// unchanged.
        /// </summary>
        public void CalcularFechaProximoPago(int frecuenc)
        {
            switch (frecuenc)
            {
                case 1: //Semanal
                    this.ProximoPago = this.FechaEmision.AddDays(7);
                    break;

                case 2: //Quincenal
                    this.ProximoPago = this.FechaEmision.AddDays(15);
                    break;

                case 3: //Mensual
                    // AddMonths clamps to the last day of the target month, so an emission on day
                    // 31 lands on the last day of a shorter month.
                    this.ProximoPago = this.FechaEmision.AddMonths(1);
                    break;
            }
        }
    }
}
