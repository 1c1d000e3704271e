using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Drarara.Base.Data
{
    #region Contexts
    
    public partial class MasterProfitEDM : ObjectContext
    {
        #region Constructors

        public MasterProfitEDM() : base("name=MasterProfitEDM", "MasterProfitEDM")
        {
        }

        public MasterProfitEDM(string connectionString) : base(connectionString, "MasterProfitEDM")
        {
        }

        public MasterProfitEDM(EntityConnection connection) : base(connection, "MasterProfitEDM")
        {
        }

        #endregion

        #region ObjectSet Properties

        public ObjectQuery<MpConfiguracion> MpConfiguracion
        {
            get
            {
                if ((_MpConfiguracion == null))
                {
                    _MpConfiguracion = base.CreateQuery<MpConfiguracion>("[MpConfiguracion]");
                }
                return _MpConfiguracion;
            }
        }
        private ObjectQuery<MpConfiguracion> _MpConfiguracion;

        public ObjectQuery<MpEmpresa> MpEmpresa
        {
            get
            {
                if ((_MpEmpresa == null))
                {
                    _MpEmpresa = base.CreateQuery<MpEmpresa>("[MpEmpresa]");
                }
                return _MpEmpresa;
            }
        }
        private ObjectQuery<MpEmpresa> _MpEmpresa;

        public ObjectQuery<MpExtDat> MpExtDat
        {
            get
            {
                if ((_MpExtDat == null))
                {
                    _MpExtDat = base.CreateQuery<MpExtDat>("[MpExtDat]");
                }
                return _MpExtDat;
            }
        }
        private ObjectQuery<MpExtDat> _MpExtDat;

        public ObjectQuery<MpExtDatCamp> MpExtDatCamp
        {
            get
            {
                if ((_MpExtDatCamp == null))
                {
                    _MpExtDatCamp = base.CreateQuery<MpExtDatCamp>("[MpExtDatCamp]");
                }
                return _MpExtDatCamp;
            }
        }
        private ObjectQuery<MpExtDatCamp> _MpExtDatCamp;

        public ObjectQuery<MpFijo> MpFijo
        {
            get
            {
                if ((_MpFijo == null))
                {
                    _MpFijo = base.CreateQuery<MpFijo>("[MpFijo]");
                }
                return _MpFijo;
            }
        }
        private ObjectQuery<MpFijo> _MpFijo;

        public ObjectQuery<MpGrupos_Rep> MpGrupos_Rep
        {
            get
            {
                if ((_MpGrupos_Rep == null))
                {
                    _MpGrupos_Rep = base.CreateQuery<MpGrupos_Rep>("[MpGrupos_Rep]");
                }
                return _MpGrupos_Rep;
            }
        }
        private ObjectQuery<MpGrupos_Rep> _MpGrupos_Rep;

        public ObjectQuery<MpHistExtDat> MpHistExtDat
        {
            get
            {
                if ((_MpHistExtDat == null))
                {
                    _MpHistExtDat = base.CreateQuery<MpHistExtDat>("[MpHistExtDat]");
                }
                return _MpHistExtDat;
            }
        }
        private ObjectQuery<MpHistExtDat> _MpHistExtDat;

        public ObjectQuery<MpIdioma> MpIdioma
        {
            get
            {
                if ((_MpIdioma == null))
                {
                    _MpIdioma = base.CreateQuery<MpIdioma>("[MpIdioma]");
                }
                return _MpIdioma;
            }
        }
        private ObjectQuery<MpIdioma> _MpIdioma;

        public ObjectQuery<MpIdiomaEtiqueta> MpIdiomaEtiqueta
        {
            get
            {
                if ((_MpIdiomaEtiqueta == null))
                {
                    _MpIdiomaEtiqueta = base.CreateQuery<MpIdiomaEtiqueta>("[MpIdiomaEtiqueta]");
                }
                return _MpIdiomaEtiqueta;
            }
        }
        private ObjectQuery<MpIdiomaEtiqueta> _MpIdiomaEtiqueta;

        public ObjectQuery<MpMaestroEtiqueta> MpMaestroEtiqueta
        {
            get
            {
                if ((_MpMaestroEtiqueta == null))
                {
                    _MpMaestroEtiqueta = base.CreateQuery<MpMaestroEtiqueta>("[MpMaestroEtiqueta]");
                }
                return _MpMaestroEtiqueta;
            }
        }
        private ObjectQuery<MpMaestroEtiqueta> _MpMaestroEtiqueta;

        public ObjectQuery<MpMapa> MpMapa
        {
            get
            {
                if ((_MpMapa == null))
                {
                    _MpMapa = base.CreateQuery<MpMapa>("[MpMapa]");
                }
                return _MpMapa;
            }
        }
        private ObjectQuery<MpMapa> _MpMapa;

        public ObjectQuery<MpModulo> MpModulo
        {
            get
            {
                if ((_MpModulo == null))
                {
                    _MpModulo = base.CreateQuery<MpModulo>("[MpModulo]");
                }
                return _MpModulo;
            }
        }
        private ObjectQuery<MpModulo> _MpModulo;

        public ObjectQuery<MpPortapapeles> MpPortapapeles
        {
            get
            {
                if ((_MpPortapapeles == null))
                {
                    _MpPortapapeles = base.CreateQuery<MpPortapapeles>("[MpPortapapeles]");
                }
                return _MpPortapapeles;
            }
        }
        private ObjectQuery<MpPortapapeles> _MpPortapapeles;

        public ObjectQuery<MpReporte> MpReporte
        {
            get
            {
                if ((_MpReporte == null))
                {
                    _MpReporte = base.CreateQuery<MpReporte>("[MpReporte]");
                }
                return _MpReporte;
            }
        }
        private ObjectQuery<MpReporte> _MpReporte;

        public ObjectQuery<MpSecurityConfig> MpSecurityConfig
        {
            get
            {
                if ((_MpSecurityConfig == null))
                {
                    _MpSecurityConfig = base.CreateQuery<MpSecurityConfig>("[MpSecurityConfig]");
                }
                return _MpSecurityConfig;
            }
        }
        private ObjectQuery<MpSecurityConfig> _MpSecurityConfig;

        public ObjectQuery<MpTabla> MpTabla
        {
            get
            {
                if ((_MpTabla == null))
                {
                    _MpTabla = base.CreateQuery<MpTabla>("[MpTabla]");
                }
                return _MpTabla;
            }
        }
        private ObjectQuery<MpTabla> _MpTabla;

        public ObjectQuery<MpTipoReporte> MpTipoReporte
        {
            get
            {
                if ((_MpTipoReporte == null))
                {
                    _MpTipoReporte = base.CreateQuery<MpTipoReporte>("[MpTipoReporte]");
                }
                return _MpTipoReporte;
            }
        }
        private ObjectQuery<MpTipoReporte> _MpTipoReporte;

        public ObjectQuery<MpTraDat> MpTraDat
        {
            get
            {
                if ((_MpTraDat == null))
                {
                    _MpTraDat = base.CreateQuery<MpTraDat>("[MpTraDat]");
                }
                return _MpTraDat;
            }
        }
        private ObjectQuery<MpTraDat> _MpTraDat;

        public ObjectQuery<MpUsuario> MpUsuario
        {
            get
            {
                if ((_MpUsuario == null))
                {
                    _MpUsuario = base.CreateQuery<MpUsuario>("[MpUsuario]");
                }
                return _MpUsuario;
            }
        }
        private ObjectQuery<MpUsuario> _MpUsuario;

        public ObjectQuery<MpUsuario_Perfil> MpUsuario_Perfil
        {
            get
            {
                if ((_MpUsuario_Perfil == null))
                {
                    _MpUsuario_Perfil = base.CreateQuery<MpUsuario_Perfil>("[MpUsuario_Perfil]");
                }
                return _MpUsuario_Perfil;
            }
        }
        private ObjectQuery<MpUsuario_Perfil> _MpUsuario_Perfil;

        public ObjectQuery<MpWControl> MpWControl
        {
            get
            {
                if ((_MpWControl == null))
                {
                    _MpWControl = base.CreateQuery<MpWControl>("[MpWControl]");
                }
                return _MpWControl;
            }
        }
        private ObjectQuery<MpWControl> _MpWControl;

        public ObjectQuery<pvImpresoras> pvImpresoras
        {
            get
            {
                if ((_pvImpresoras == null))
                {
                    _pvImpresoras = base.CreateQuery<pvImpresoras>("[pvImpresoras]");
                }
                return _pvImpresoras;
            }
        }
        private ObjectQuery<pvImpresoras> _pvImpresoras;

        public ObjectQuery<v_MpIdioma> v_MpIdioma
        {
            get
            {
                if ((_v_MpIdioma == null))
                {
                    _v_MpIdioma = base.CreateQuery<v_MpIdioma>("[v_MpIdioma]");
                }
                return _v_MpIdioma;
            }
        }
        private ObjectQuery<v_MpIdioma> _v_MpIdioma;

        public ObjectQuery<v_MpGrupos_Rep> v_MpGrupos_Rep
        {
            get
            {
                if ((_v_MpGrupos_Rep == null))
                {
                    _v_MpGrupos_Rep = base.CreateQuery<v_MpGrupos_Rep>("[v_MpGrupos_Rep]");
                }
                return _v_MpGrupos_Rep;
            }
        }
        private ObjectQuery<v_MpGrupos_Rep> _v_MpGrupos_Rep;

        public ObjectQuery<v_MpMapa> v_MpMapa
        {
            get
            {
                if ((_v_MpMapa == null))
                {
                    _v_MpMapa = base.CreateQuery<v_MpMapa>("[v_MpMapa]");
                }
                return _v_MpMapa;
            }
        }
        private ObjectQuery<v_MpMapa> _v_MpMapa;

        #endregion

        #region AddTo Methods

        public void AddToMpConfiguracion(MpConfiguracion mpConfiguracion)
        {
            base.AddObject("MpConfiguracion", mpConfiguracion);
        }

        public void AddToMpEmpresa(MpEmpresa mpEmpresa)
        {
            base.AddObject("MpEmpresa", mpEmpresa);
        }

        public void AddToMpExtDat(MpExtDat mpExtDat)
        {
            base.AddObject("MpExtDat", mpExtDat);
        }

        public void AddToMpExtDatCamp(MpExtDatCamp mpExtDatCamp)
        {
            base.AddObject("MpExtDatCamp", mpExtDatCamp);
        }

        public void AddToMpFijo(MpFijo mpFijo)
        {
            base.AddObject("MpFijo", mpFijo);
        }

        public void AddToMpGrupos_Rep(MpGrupos_Rep mpGrupos_Rep)
        {
            base.AddObject("MpGrupos_Rep", mpGrupos_Rep);
        }

        public void AddToMpHistExtDat(MpHistExtDat mpHistExtDat)
        {
            base.AddObject("MpHistExtDat", mpHistExtDat);
        }

        public void AddToMpIdioma(MpIdioma mpIdioma)
        {
            base.AddObject("MpIdioma", mpIdioma);
        }

        public void AddToMpIdiomaEtiqueta(MpIdiomaEtiqueta mpIdiomaEtiqueta)
        {
            base.AddObject("MpIdiomaEtiqueta", mpIdiomaEtiqueta);
        }

        public void AddToMpMaestroEtiqueta(MpMaestroEtiqueta mpMaestroEtiqueta)
        {
            base.AddObject("MpMaestroEtiqueta", mpMaestroEtiqueta);
        }

        public void AddToMpMapa(MpMapa mpMapa)
        {
            base.AddObject("MpMapa", mpMapa);
        }

        public void AddToMpModulo(MpModulo mpModulo)
        {
            base.AddObject("MpModulo", mpModulo);
        }

        public void AddToMpPortapapeles(MpPortapapeles mpPortapapeles)
        {
            base.AddObject("MpPortapapeles", mpPortapapeles);
        }

        public void AddToMpReporte(MpReporte mpReporte)
        {
            base.AddObject("MpReporte", mpReporte);
        }

        public void AddToMpSecurityConfig(MpSecurityConfig mpSecurityConfig)
        {
            base.AddObject("MpSecurityConfig", mpSecurityConfig);
        }

        public void AddToMpTabla(MpTabla mpTabla)
        {
            base.AddObject("MpTabla", mpTabla);
        }

        public void AddToMpTipoReporte(MpTipoReporte mpTipoReporte)
        {
            base.AddObject("MpTipoReporte", mpTipoReporte);
        }

        public void AddToMpTraDat(MpTraDat mpTraDat)
        {
            base.AddObject("MpTraDat", mpTraDat);
        }

        public void AddToMpUsuario(MpUsuario mpUsuario)
        {
            base.AddObject("MpUsuario", mpUsuario);
        }

        public void AddToMpUsuario_Perfil(MpUsuario_Perfil mpUsuario_Perfil)
        {
            base.AddObject("MpUsuario_Perfil", mpUsuario_Perfil);
        }

        public void AddToMpWControl(MpWControl mpWControl)
        {
            base.AddObject("MpWControl", mpWControl);
        }

        public void AddTopvImpresoras(pvImpresoras pvImpresoras)
        {
            base.AddObject("pvImpresoras", pvImpresoras);
        }

        public void AddTov_MpIdioma(v_MpIdioma v_MpIdioma)
        {
            base.AddObject("v_MpIdioma", v_MpIdioma);
        }

        public void AddTov_MpGrupos_Rep(v_MpGrupos_Rep v_MpGrupos_Rep)
        {
            base.AddObject("v_MpGrupos_Rep", v_MpGrupos_Rep);
        }

        public void AddTov_MpMapa(v_MpMapa v_MpMapa)
        {
            base.AddObject("v_MpMapa", v_MpMapa);
        }

        #endregion
    }

    #endregion
    
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpConfiguracion")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MpConfiguracion : EntityObject
    {
        #region Metodos de fabrica
        /// <summary>
        /// Crear un nuevo objeto MpConfiguracion.
        /// </summary>
        /// <param name="codigo">Valor inicial de la propiedad codigo.</param>
        /// <param name="valor">Valor inicial de la propiedad valor.</param>
        public static MpConfiguracion CreateMpConfiguracion(string codigo, string valor)
        {
            return new MpConfiguracion() { codigo = codigo, valor = valor };
        }
        #endregion
        #region Propiedades primitivas
        
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public string codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                this.OncodigoChanging(value);
                this.ReportPropertyChanging("codigo");
                _codigo = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("codigo");
                this.OncodigoChanged();
            }
        }
        private string _codigo;
        partial void OncodigoChanging(string value);
        partial void OncodigoChanged();
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string valor
        {
            get
            {
                return _valor;
            }
            set
            {
                this.OnvalorChanging(value);
                this.ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("valor");
                this.OnvalorChanged();
            }
        }
        private string _valor;
        partial void OnvalorChanging(string value);
        partial void OnvalorChanged();

        #endregion

    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpEmpresa")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MpEmpresa : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new MpEmpresa object.
        /// </summary>
        /// <param name="cod_empresa">Initial value of the cod_empresa property.</param>
        /// <param name="prioridad">Initial value of the Prioridad property.</param>
        /// <param name="ocul_emp">Initial value of the ocul_emp property.</param>
        /// <param name="rif">Initial value of the rif property.</param>
        /// <param name="nit">Initial value of the nit property.</param>
        /// <param name="validador">Initial value of the validador property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        /// <param name="rowguid">Initial value of the rowguid property.</param>
        public static MpEmpresa CreateMpEmpresa(string cod_empresa, short prioridad, bool ocul_emp, string rif, string nit, byte[] validador, string producto, global::System.Guid rowguid)
        {
            MpEmpresa mpEmpresa = new MpEmpresa();
            mpEmpresa.cod_empresa = cod_empresa;
            mpEmpresa.Prioridad = prioridad;
            mpEmpresa.ocul_emp = ocul_emp;
            mpEmpresa.rif = rif;
            mpEmpresa.nit = nit;
            mpEmpresa.validador = validador;
            mpEmpresa.producto = producto;
            mpEmpresa.rowguid = rowguid;
            return mpEmpresa;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string cod_empresa
        {
            get
            {
                return _cod_empresa;
            }
            set
            {
                this.Oncod_empresaChanging(value);
                this.ReportPropertyChanging("cod_empresa");
                _cod_empresa = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("cod_empresa");
                this.Oncod_empresaChanged();
            }
        }
        private string _cod_empresa;
        partial void Oncod_empresaChanging(string value);
        partial void Oncod_empresaChanged();
        
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string desc_empresa
        {
            get
            {
                return _desc_empresa;
            }
            set
            {
                this.Ondesc_empresaChanging(value);
                this.ReportPropertyChanging("desc_empresa");
                _desc_empresa = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("desc_empresa");
                this.Ondesc_empresaChanged();
            }
        }
        private string _desc_empresa;
        partial void Ondesc_empresaChanging(string value);
        partial void Ondesc_empresaChanged();
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public short Prioridad
        {
            get
            {
                return _Prioridad;
            }
            set
            {
                this.OnPrioridadChanging(value);
                this.ReportPropertyChanging("Prioridad");
                _Prioridad = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Prioridad");
                this.OnPrioridadChanged();
            }
        }
        private short _Prioridad;
        partial void OnPrioridadChanging(short value);
        partial void OnPrioridadChanged();
        
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string backup_dir
        {
            get
            {
                return _backup_dir;
            }
            set
            {
                this.Onbackup_dirChanging(value);
                this.ReportPropertyChanging("backup_dir");
                _backup_dir = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("backup_dir");
                this.Onbackup_dirChanged();
            }
        }
        private string _backup_dir;
        partial void Onbackup_dirChanging(string value);
        partial void Onbackup_dirChanged();
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public bool ocul_emp
        {
            get
            {
                return _ocul_emp;
            }
            set
            {
                this.Onocul_empChanging(value);
                this.ReportPropertyChanging("ocul_emp");
                _ocul_emp = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ocul_emp");
                this.Onocul_empChanged();
            }
        }
        private bool _ocul_emp;
        partial void Onocul_empChanging(bool value);
        partial void Onocul_empChanged();
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string rif
        {
            get
            {
                return _rif;
            }
            set
            {
                this.OnrifChanging(value);
                this.ReportPropertyChanging("rif");
                _rif = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("rif");
                this.OnrifChanged();
            }
        }
        private string _rif;
        partial void OnrifChanging(string value);
        partial void OnrifChanged();
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string nit
        {
            get
            {
                return _nit;
            }
            set
            {
                this.OnnitChanging(value);
                this.ReportPropertyChanging("nit");
                _nit = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("nit");
                this.OnnitChanged();
            }
        }
        private string _nit;
        partial void OnnitChanging(string value);
        partial void OnnitChanged();
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte[] validador
        {
            get
            {
                return StructuralObject.GetValidValue(_validador);
            }
            set
            {
                this.OnvalidadorChanging(value);
                this.ReportPropertyChanging("validador");
                _validador = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("validador");
                this.OnvalidadorChanged();
            }
        }
        private byte[] _validador;
        partial void OnvalidadorChanging(byte[] value);
        partial void OnvalidadorChanged();
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string producto
        {
            get
            {
                return _producto;
            }
            set
            {
                this.OnproductoChanging(value);
                this.ReportPropertyChanging("producto");
                _producto = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("producto");
                this.OnproductoChanged();
            }
        }
        private string _producto;
        partial void OnproductoChanging(string value);
        partial void OnproductoChanged();
        
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string co_sucu_in
        {
            get
            {
                return _co_sucu_in;
            }
            set
            {
                this.Onco_sucu_inChanging(value);
                this.ReportPropertyChanging("co_sucu_in");
                _co_sucu_in = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("co_sucu_in");
                this.Onco_sucu_inChanged();
            }
        }
        private string _co_sucu_in;
        partial void Onco_sucu_inChanging(string value);
        partial void Onco_sucu_inChanged();
        
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string co_sucu_mo
        {
            get
            {
                return _co_sucu_mo;
            }
            set
            {
                this.Onco_sucu_moChanging(value);
                this.ReportPropertyChanging("co_sucu_mo");
                _co_sucu_mo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("co_sucu_mo");
                this.Onco_sucu_moChanged();
            }
        }
        private string _co_sucu_mo;
        partial void Onco_sucu_moChanging(string value);
        partial void Onco_sucu_moChanged();
        
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid rowguid
        {
            get
            {
                return _rowguid;
            }
            set
            {
                this.OnrowguidChanging(value);
                this.ReportPropertyChanging("rowguid");
                _rowguid = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("rowguid");
                this.OnrowguidChanged();
            }
        }
        private global::System.Guid _rowguid;
        partial void OnrowguidChanging(global::System.Guid value);
        partial void OnrowguidChanged();

        #endregion

    
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpEmpresa", "MpUsuario")]
        public EntityCollection<MpUsuario> MpUsuario
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpEmpresa", "MpUsuario");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpEmpresa", "MpUsuario", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpEmpresa_Admi", "MpUsuario")]
        public EntityCollection<MpUsuario> MpUsuario1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Admi", "MpUsuario");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Admi", "MpUsuario", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpEmpresa_Nomi", "MpUsuario")]
        public EntityCollection<MpUsuario> MpUsuario2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Nomi", "MpUsuario");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpEmpresa_Nomi", "MpUsuario", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_Perfil_MpEmpresa", "MpUsuario_Perfil")]
        public EntityCollection<MpUsuario_Perfil> MpUsuario_Perfil
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpUsuario_Perfil>("MasterProfitPro.FK_MpUsuario_Perfil_MpEmpresa", "MpUsuario_Perfil");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpUsuario_Perfil>("MasterProfitPro.FK_MpUsuario_Perfil_MpEmpresa", "MpUsuario_Perfil", value);
                }
            }
        }

        #endregion

    
    }

    #endregion

    
}
