/*
 * Maps rows of the MpMapa entity type in the MasterProfitPro Entity Framework model onto a
 * change-tracked EntityObject. Every scalar setter runs one fixed sequence: a partial Changing
 * hook, ReportPropertyChanging, an assignment checked by StructuralObject.SetValidValue,
 * ReportPropertyChanged, and then a partial Changed hook, so an attached ObjectContext records
 * each write. CreateMpMapa fills the columns the model marks non-nullable and leaves the nullable
 * string columns null. Navigation properties keep no fields of their own. On each access they ask
 * the RelationshipManager for a reference or collection by relationship and role name, and those
 * strings must match the model.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Drarara.Base.Data
{
    #region Entity Classes
    
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpMapa")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MpMapa : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MpMapa object.
        /// </summary>
        public static MpMapa CreateMpMapa(global::System.String co_mapa, global::System.String des_mapa, global::System.String producto, global::System.Byte[] pantallas, global::System.Byte[] reportes, global::System.Byte[] modulos, global::System.Boolean liquidar, global::System.String co_us_in, global::System.DateTime fe_us_in, global::System.String co_us_mo, global::System.DateTime fe_us_mo, global::System.Byte[] validador, global::System.Guid rowguid)
        {
            // The object starts unattached. Each assignment below goes through its public setter,
            // so the partial hooks and change notifications fire here too. Each string or
            // byte-array argument is checked against the non-nullable flag that its setter passes
            // to SetValidValue.
            MpMapa mpMapa = new MpMapa();
            mpMapa.co_mapa = co_mapa;
            mpMapa.des_mapa = des_mapa;
            mpMapa.producto = producto;
            mpMapa.pantallas = pantallas;
            mpMapa.reportes = reportes;
            mpMapa.modulos = modulos;
            // liquidar, fe_us_in and fe_us_mo are value types, so no null check applies; whatever
            // the caller passes is stored.
            mpMapa.liquidar = liquidar;
            mpMapa.co_us_in = co_us_in;
            mpMapa.fe_us_in = fe_us_in;
            mpMapa.co_us_mo = co_us_mo;
            mpMapa.fe_us_mo = fe_us_mo;
            mpMapa.validador = validador;
            // The caller supplies rowguid, because the factory generates no Guid. co_sucu_in,
            // co_sucu_mo, campo1 to campo8, revisado and trasnfe are not parameters, so they stay
            // null until set later.
            mpMapa.rowguid = rowguid;
            return mpMapa;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes co_mapa the value the context uses to identify this row.
        /// Two objects with equal co_mapa can't be tracked as distinct rows in one context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String co_mapa
        {
            get
            {
                return _co_mapa;
            }
            set
            {
                // The partial hook runs before ReportPropertyChanging. An implementation in
                // another part of the class therefore sees the incoming value while the old one is
                // still stored.
                Onco_mapaChanging(value);
                // The string passed to ReportPropertyChanging and ReportPropertyChanged must be
                // the exact property name, or the context can't tie the notification to this
                // column.
                ReportPropertyChanging("co_mapa");
                // The false flag tells SetValidValue that null isn't allowed, matching
                // IsNullable=false on the attribute. The setter has no equality check, so
                // assigning the current value again still raises both notifications.
                _co_mapa = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("co_mapa");
                Onco_mapaChanged();
            }
        }
        /// <summary>
        /// Only the setter writes this backing field. Code in this class that wrote it directly
        /// would skip the notification sequence and the context would not see the change.
        /// </summary>
        private global::System.String _co_mapa;
        /// <summary>
        /// These are partial method declarations with no body. Another part of this partial class
        /// may implement them, and if none does, the calls in the setter have no effect.
        /// </summary>
        partial void Onco_mapaChanging(global::System.String value);
        partial void Onco_mapaChanged();
    
        /// <summary>
        /// des_mapa and producto repeat the co_mapa setter pattern without being key columns.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String des_mapa
        {
            get
            {
                return _des_mapa;
            }
            set
            {
                Ondes_mapaChanging(value);
                ReportPropertyChanging("des_mapa");
                _des_mapa = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("des_mapa");
                Ondes_mapaChanged();
            }
        }
        private global::System.String _des_mapa;
        partial void Ondes_mapaChanging(global::System.String value);
        partial void Ondes_mapaChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String producto
        {
            get
            {
                return _producto;
            }
            set
            {
                OnproductoChanging(value);
                ReportPropertyChanging("producto");
                _producto = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("producto");
                OnproductoChanged();
            }
        }
        private global::System.String _producto;
        partial void OnproductoChanging(global::System.String value);
        partial void OnproductoChanged();
    
        /// <summary>
        /// pantallas, reportes, modulos and validador hold required binary columns. Their getters
        /// pass the field through StructuralObject.GetValidValue instead of returning it directly,
        /// and their setters use the byte-array overload of SetValidValue with the non-nullable
        /// flag.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] pantallas
        {
            get
            {
                return StructuralObject.GetValidValue(_pantallas);
            }
            set
            {
                OnpantallasChanging(value);
                ReportPropertyChanging("pantallas");
                _pantallas = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("pantallas");
                OnpantallasChanged();
            }
        }
        /// <summary>
        /// Backing array for pantallas; it is read only through GetValidValue in the getter.
        /// </summary>
        private global::System.Byte[] _pantallas;
        partial void OnpantallasChanging(global::System.Byte[] value);
        partial void OnpantallasChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] reportes
        {
            get
            {
                return StructuralObject.GetValidValue(_reportes);
            }
            set
            {
                OnreportesChanging(value);
                ReportPropertyChanging("reportes");
                _reportes = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("reportes");
                OnreportesChanged();
            }
        }
        private global::System.Byte[] _reportes;
        partial void OnreportesChanging(global::System.Byte[] value);
        partial void OnreportesChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] modulos
        {
            get
            {
                return StructuralObject.GetValidValue(_modulos);
            }
            set
            {
                OnmodulosChanging(value);
                ReportPropertyChanging("modulos");
                _modulos = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("modulos");
                OnmodulosChanged();
            }
        }
        private global::System.Byte[] _modulos;
        partial void OnmodulosChanging(global::System.Byte[] value);
        partial void OnmodulosChanged();
    
        /// <summary>
        /// The Boolean, DateTime and Guid properties call the SetValidValue overload that takes no
        /// nullable flag, because these value types can't hold null.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean liquidar
        {
            get
            {
                return _liquidar;
            }
            set
            {
                OnliquidarChanging(value);
                ReportPropertyChanging("liquidar");
                _liquidar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("liquidar");
                OnliquidarChanged();
            }
        }
        private global::System.Boolean _liquidar;
        partial void OnliquidarChanging(global::System.Boolean value);
        partial void OnliquidarChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String co_us_in
        {
            get
            {
                return _co_us_in;
            }
            set
            {
                Onco_us_inChanging(value);
                ReportPropertyChanging("co_us_in");
                _co_us_in = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("co_us_in");
                Onco_us_inChanged();
            }
        }
        private global::System.String _co_us_in;
        partial void Onco_us_inChanging(global::System.String value);
        partial void Onco_us_inChanged();
    
        /// <summary>
        /// No code in this class stamps fe_us_in or fe_us_mo automatically. Callers supply both
        /// through the factory or the setters.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fe_us_in
        {
            get
            {
                return _fe_us_in;
            }
            set
            {
                Onfe_us_inChanging(value);
                ReportPropertyChanging("fe_us_in");
                _fe_us_in = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fe_us_in");
                Onfe_us_inChanged();
            }
        }
        private global::System.DateTime _fe_us_in;
        partial void Onfe_us_inChanging(global::System.DateTime value);
        partial void Onfe_us_inChanged();
    
        /// <summary>
        /// co_sucu_in lacks IsNullable=false, so the model allows null. The factory doesn't take
        /// this column, so new objects carry null here.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String co_sucu_in
        {
            get
            {
                return _co_sucu_in;
            }
            set
            {
                Onco_sucu_inChanging(value);
                ReportPropertyChanging("co_sucu_in");
                // The true flag lets null through, which new objects from the factory depend on
                // because they never set this column.
                _co_sucu_in = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("co_sucu_in");
                Onco_sucu_inChanged();
            }
        }
        private global::System.String _co_sucu_in;
        partial void Onco_sucu_inChanging(global::System.String value);
        partial void Onco_sucu_inChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String co_us_mo
        {
            get
            {
                return _co_us_mo;
            }
            set
            {
                Onco_us_moChanging(value);
                ReportPropertyChanging("co_us_mo");
                _co_us_mo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("co_us_mo");
                Onco_us_moChanged();
            }
        }
        private global::System.String _co_us_mo;
        partial void Onco_us_moChanging(global::System.String value);
        partial void Onco_us_moChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fe_us_mo
        {
            get
            {
                return _fe_us_mo;
            }
            set
            {
                Onfe_us_moChanging(value);
                ReportPropertyChanging("fe_us_mo");
                _fe_us_mo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fe_us_mo");
                Onfe_us_moChanged();
            }
        }
        private global::System.DateTime _fe_us_mo;
        partial void Onfe_us_moChanging(global::System.DateTime value);
        partial void Onfe_us_moChanged();
    
        /// <summary>
        /// co_sucu_mo follows the same nullable pattern as co_sucu_in.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String co_sucu_mo
        {
            get
            {
                return _co_sucu_mo;
            }
            set
            {
                Onco_sucu_moChanging(value);
                ReportPropertyChanging("co_sucu_mo");
                _co_sucu_mo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("co_sucu_mo");
                Onco_sucu_moChanged();
            }
        }
        private global::System.String _co_sucu_mo;
        partial void Onco_sucu_moChanging(global::System.String value);
        partial void Onco_sucu_moChanged();
    
        /// <summary>
        /// campo1 through campo8 are nullable strings with identical setters. The factory sets none
        /// of them, and nothing in this class reads them.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String campo1
        {
            get
            {
                return _campo1;
            }
            set
            {
                Oncampo1Changing(value);
                ReportPropertyChanging("campo1");
                _campo1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo1");
                Oncampo1Changed();
            }
        }
        private global::System.String _campo1;
        partial void Oncampo1Changing(global::System.String value);
        partial void Oncampo1Changed();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String campo2
        {
            get
            {
                return _campo2;
            }
            set
            {
                Oncampo2Changing(value);
                ReportPropertyChanging("campo2");
                _campo2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo2");
                Oncampo2Changed();
            }
        }
        private global::System.String _campo2;
        partial void Oncampo2Changing(global::System.String value);
        partial void Oncampo2Changed();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String campo3
        {
            get
            {
                return _campo3;
            }
            set
            {
                Oncampo3Changing(value);
                ReportPropertyChanging("campo3");
                _campo3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo3");
                Oncampo3Changed();
            }
        }
        private global::System.String _campo3;
        partial void Oncampo3Changing(global::System.String value);
        partial void Oncampo3Changed();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String campo4
        {
            get
            {
                return _campo4;
            }
            set
            {
                Oncampo4Changing(value);
                ReportPropertyChanging("campo4");
                _campo4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo4");
                Oncampo4Changed();
            }
        }
        private global::System.String _campo4;
        partial void Oncampo4Changing(global::System.String value);
        partial void Oncampo4Changed();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String campo5
        {
            get
            {
                return _campo5;
            }
            set
            {
                Oncampo5Changing(value);
                ReportPropertyChanging("campo5");
                _campo5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo5");
                Oncampo5Changed();
            }
        }
        private global::System.String _campo5;
        partial void Oncampo5Changing(global::System.String value);
        partial void Oncampo5Changed();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String campo6
        {
            get
            {
                return _campo6;
            }
            set
            {
                Oncampo6Changing(value);
                ReportPropertyChanging("campo6");
                _campo6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo6");
                Oncampo6Changed();
            }
        }
        private global::System.String _campo6;
        partial void Oncampo6Changing(global::System.String value);
        partial void Oncampo6Changed();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String campo7
        {
            get
            {
                return _campo7;
            }
            set
            {
                Oncampo7Changing(value);
                ReportPropertyChanging("campo7");
                _campo7 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo7");
                Oncampo7Changed();
            }
        }
        private global::System.String _campo7;
        partial void Oncampo7Changing(global::System.String value);
        partial void Oncampo7Changed();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String campo8
        {
            get
            {
                return _campo8;
            }
            set
            {
                Oncampo8Changing(value);
                ReportPropertyChanging("campo8");
                _campo8 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("campo8");
                Oncampo8Changed();
            }
        }
        private global::System.String _campo8;
        partial void Oncampo8Changing(global::System.String value);
        partial void Oncampo8Changed();
    
        /// <summary>
        /// revisado and trasnfe are nullable strings stored as given. The class applies no format
        /// or value check beyond SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String revisado
        {
            get
            {
                return _revisado;
            }
            set
            {
                OnrevisadoChanging(value);
                ReportPropertyChanging("revisado");
                _revisado = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("revisado");
                OnrevisadoChanged();
            }
        }
        private global::System.String _revisado;
        partial void OnrevisadoChanging(global::System.String value);
        partial void OnrevisadoChanged();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String trasnfe
        {
            get
            {
                return _trasnfe;
            }
            set
            {
                OntrasnfeChanging(value);
                ReportPropertyChanging("trasnfe");
                _trasnfe = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("trasnfe");
                OntrasnfeChanged();
            }
        }
        private global::System.String _trasnfe;
        partial void OntrasnfeChanging(global::System.String value);
        partial void OntrasnfeChanged();
    
        /// <summary>
        /// validador is required like pantallas, reportes and modulos, and it goes through the same
        /// GetValidValue and SetValidValue calls.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] validador
        {
            get
            {
                return StructuralObject.GetValidValue(_validador);
            }
            set
            {
                OnvalidadorChanging(value);
                ReportPropertyChanging("validador");
                _validador = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("validador");
                OnvalidadorChanged();
            }
        }
        private global::System.Byte[] _validador;
        partial void OnvalidadorChanging(global::System.Byte[] value);
        partial void OnvalidadorChanged();
    
        /// <summary>
        /// rowguid is required, but as a Guid value type it can't be null. The setter stores
        /// whatever Guid it receives.
        /// </summary>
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
                OnrowguidChanging(value);
                ReportPropertyChanging("rowguid");
                _rowguid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("rowguid");
                OnrowguidChanged();
            }
        }
        private global::System.Guid _rowguid;
        partial void OnrowguidChanging(global::System.Guid value);
        partial void OnrowguidChanged();

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep this navigation out of XML and SOAP serialization, while
        /// DataMember keeps it in data-contract serialization. There, IsReference=true on the class
        /// lets shared or circular references round-trip.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpMapa_MpIdioma", "MpIdioma")]
        public MpIdioma MpIdioma
        {
            get
            {
                // The getter reads Value from the EntityReference on every access. It reflects
                // only what the reference holds at that moment, that is, an MpIdioma already
                // loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpIdioma>("MasterProfitPro.FK_MpMapa_MpIdioma", "MpIdioma").Value;
            }
            // Assigning Value replaces the related MpIdioma for this relationship, and assigning
            // null clears it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpIdioma>("MasterProfitPro.FK_MpMapa_MpIdioma", "MpIdioma").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for calls such as Load. Browsable(false) hides it
        /// from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MpIdioma> MpIdiomaReference
        {
            get
            {
                // Returns the reference without touching Value, so callers can check IsLoaded or
                // call Load before reading MpIdioma.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpIdioma>("MasterProfitPro.FK_MpMapa_MpIdioma", "MpIdioma");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place. A
                // non-null one goes to InitializeRelatedReference under the same relationship and
                // role names the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpIdioma>("MasterProfitPro.FK_MpMapa_MpIdioma", "MpIdioma", value);
                }
            }
        }
    
        /// <summary>
        /// This is the collection of MpUsuario rows linked through FK_MpUsuario_MpUsuario_Mapa.
        /// Adding or removing items changes relationships that the context tracks.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpUsuario_Mapa", "MpUsuario")]
        public EntityCollection<MpUsuario> MpUsuario
        {
            get
            {
                // Each read asks the RelationshipManager again instead of caching in a field. The
                // getter and setter must therefore use identical relationship and role strings.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa", "MpUsuario");
            }
            set
            {
                // Like the reference setter, each collection setter ignores null and passes a
                // non-null collection to InitializeRelatedCollection with the getter's names.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa", "MpUsuario", value);
                }
            }
        }
    
        /// <summary>
        /// MpUsuario1 has the same element type as MpUsuario but a different relationship name, so
        /// it holds a separate set of rows. The relationship string decides which link is followed,
        /// not the property name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpUsuario_Mapa_Admin", "MpUsuario")]
        public EntityCollection<MpUsuario> MpUsuario1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Admin", "MpUsuario");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Admin", "MpUsuario", value);
                }
            }
        }
    
        /// <summary>
        /// MpUsuario2 is a third MpUsuario collection, bound to its own relationship name and
        /// independent of the other two.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_MpUsuario_Mapa_Nomi", "MpUsuario")]
        public EntityCollection<MpUsuario> MpUsuario2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Nomi", "MpUsuario");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpUsuario>("MasterProfitPro.FK_MpUsuario_MpUsuario_Mapa_Nomi", "MpUsuario", value);
                }
            }
        }
    
        /// <summary>
        /// This is the collection of MpUsuario_Perfil rows related through its own foreign-key
        /// relationship, with the same get and set pattern as the MpUsuario collections.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_Perfil_MpUsuario_Perfil_Mapa", "MpUsuario_Perfil")]
        public EntityCollection<MpUsuario_Perfil> MpUsuario_Perfil
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpUsuario_Perfil>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario_Perfil_Mapa", "MpUsuario_Perfil");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpUsuario_Perfil>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario_Perfil_Mapa", "MpUsuario_Perfil", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
