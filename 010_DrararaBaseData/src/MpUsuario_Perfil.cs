/*
 * Holds one row of the MasterProfitPro MpUsuario_Perfil entity for an Entity Framework
 * ObjectContext, identified by the pair cod_usuario and cod_empresa. The static factory assigns
 * the required scalars through the public setters, so each value is null-checked and reported to
 * the change tracker just as a later edit would be. The navigation properties keep no fields; they
 * read and write through the RelationshipManager, found by relationship name and role, to reach
 * MpEmpresa, MpMapa and MpUsuario.
 */
namespace Drarara.Base.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// DataContract with IsReference=true makes DataContractSerializer keep object identity, so an
    /// entity reached twice through navigation properties is written once and reference cycles do
    /// not recurse.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpUsuario_Perfil")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MpUsuario_Perfil : EntityObject
    {
        /// <summary>
        /// Only the non-nullable columns are set; co_sucu_in, co_sucu_mo and all relationships stay
        /// empty. A null argument throws a ConstraintException at its setter, e.g.
        /// CreateMpUsuario_Perfil("u", "e", null, g) fails at estado before rowguid is assigned.
        /// </summary>
        public static MpUsuario_Perfil CreateMpUsuario_Perfil(string cod_usuario, string cod_empresa, string estado, global::System.Guid rowguid)
        {
            MpUsuario_Perfil mpUsuario_Perfil = new MpUsuario_Perfil();
            mpUsuario_Perfil.cod_usuario = cod_usuario;
            mpUsuario_Perfil.cod_empresa = cod_empresa;
            mpUsuario_Perfil.estado = estado;
            mpUsuario_Perfil.rowguid = rowguid;
            return mpUsuario_Perfil;
        }
        /// <summary>
        /// Part of the composite key with cod_empresa; a tracked entity refuses key changes, so set
        /// it before attaching or adding.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string cod_usuario
        {
            get
            {
                return this._cod_usuario;
            }
            set
            {
                // Changing is reported before the write so the tracker can keep the original
                // value; if SetValidValue throws, the field keeps its old value and Changed is
                // never reported.
                this.ReportPropertyChanging("cod_usuario");
                // false marks the column non-nullable: null throws, any other string is stored as
                // given.
                this._cod_usuario = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("cod_usuario");
            }
        }
        private string _cod_usuario;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string cod_empresa
        {
            get
            {
                return this._cod_empresa;
            }
            set
            {
                this.ReportPropertyChanging("cod_empresa");
                this._cod_empresa = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("cod_empresa");
            }
        }
        private string _cod_empresa;
        /// <summary>
        /// Required but not a key, so it may be edited on a tracked entity and is saved as a
        /// modified column.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string estado
        {
            get
            {
                return this._estado;
            }
            set
            {
                this.ReportPropertyChanging("estado");
                this._estado = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("estado");
            }
        }
        private string _estado;
        /// <summary>
        /// true lets SetValidValue accept null, so this column may stay unset.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public string co_sucu_in
        {
            get
            {
                return this._co_sucu_in;
            }
            set
            {
                this.ReportPropertyChanging("co_sucu_in");
                this._co_sucu_in = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("co_sucu_in");
            }
        }
        private string _co_sucu_in;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public string co_sucu_mo
        {
            get
            {
                return this._co_sucu_mo;
            }
            set
            {
                this.ReportPropertyChanging("co_sucu_mo");
                this._co_sucu_mo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("co_sucu_mo");
            }
        }
        private string _co_sucu_mo;
        /// <summary>
        /// The one-argument Guid overload has no null case to check, because Guid is a value type.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Guid rowguid
        {
            get
            {
                return this._rowguid;
            }
            set
            {
                this.ReportPropertyChanging("rowguid");
                this._rowguid = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("rowguid");
            }
        }
        private global::System.Guid _rowguid;
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP output, while
        /// DataMember still includes it for DataContract serialization; the getter yields null when
        /// the reference holds no MpEmpresa.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_Perfil_MpEmpresa", "MpEmpresa")]
        public MpEmpresa MpEmpresa
        {
            get
            {
                // The namespace-qualified relationship name and role must match the setter and
                // MpEmpresaReference exactly; a mismatch fails only at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_Perfil_MpEmpresa", "MpEmpresa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_Perfil_MpEmpresa", "MpEmpresa").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load, check IsLoaded or read
        /// EntityKey; Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MpEmpresa> MpEmpresaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_Perfil_MpEmpresa", "MpEmpresa");
            }
            set
            {
                // A null assignment is ignored and the current reference stays; a non-null one is
                // handed to InitializeRelatedReference, as when a deserialized entity brings its
                // reference along.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpEmpresa>("MasterProfitPro.FK_MpUsuario_Perfil_MpEmpresa", "MpEmpresa", value);
                }
            }
        }
        /// <summary>
        /// Here the relationship name differs from the role name MpMapa; both strings must be used
        /// together exactly as written.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_Perfil_MpUsuario_Perfil_Mapa", "MpMapa")]
        public MpMapa MpMapa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario_Perfil_Mapa", "MpMapa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario_Perfil_Mapa", "MpMapa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MpMapa> MpMapaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario_Perfil_Mapa", "MpMapa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpMapa>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario_Perfil_Mapa", "MpMapa", value);
                }
            }
        }
        /// <summary>
        /// Same reference pattern as MpEmpresa, for the MpUsuario role of
        /// FK_MpUsuario_Perfil_MpUsuario.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpUsuario_Perfil_MpUsuario", "MpUsuario")]
        public MpUsuario MpUsuario
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpUsuario>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario", "MpUsuario").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpUsuario>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario", "MpUsuario").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MpUsuario> MpUsuarioReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpUsuario>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario", "MpUsuario");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpUsuario>("MasterProfitPro.FK_MpUsuario_Perfil_MpUsuario", "MpUsuario", value);
                }
            }
        }
    }
}
