#pragma warning disable 1591
#region MpGruposRep

namespace Drarara.Base.Data
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpGrupos_Rep")]
    [global::System.Serializable()]
    public class MpGrupos_Rep : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new MpGrupos_Rep object.
        /// </summary>
        /// <param name="co_grupo">Initial value of the co_grupo property.</param>
        /// <param name="descripcion">Initial value of the descripcion property.</param>
        /// <param name="tipo_reporte">Initial value of the tipo_reporte property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        public static MpGrupos_Rep CreateMpGrupos_Rep(global::System.String co_grupo, global::System.String descripcion, global::System.String tipo_reporte, global::System.String producto)
        {
            global::Drarara.Base.Data.MpGrupos_Rep mpGrupos_Rep = new global::Drarara.Base.Data.MpGrupos_Rep();
            mpGrupos_Rep.co_grupo = co_grupo;
            mpGrupos_Rep.descripcion = descripcion;
            mpGrupos_Rep.tipo_reporte = tipo_reporte;
            mpGrupos_Rep.producto = producto;
            return mpGrupos_Rep;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_grupo
        {
            get
            {
                return _co_grupo;
            }
            set
            {
                this.ReportPropertyChanging("co_grupo");
                _co_grupo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_grupo");
            }
        }
        private global::System.String _co_grupo;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                this.ReportPropertyChanging("descripcion");
                _descripcion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descripcion");
            }
        }
        private global::System.String _descripcion;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tipo_reporte
        {
            get
            {
                return _tipo_reporte;
            }
            set
            {
                this.ReportPropertyChanging("tipo_reporte");
                _tipo_reporte = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("tipo_reporte");
            }
        }
        private global::System.String _tipo_reporte;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String producto
        {
            get
            {
                return _producto;
            }
            set
            {
                this.ReportPropertyChanging("producto");
                _producto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("producto");
            }
        }
        private global::System.String _producto;

        #endregion
    }

    #endregion
    
}

#endregion


#region MpHistExtDat

namespace Drarara.Base.Data
{
    #region Entities

    /// <summary>
    /// Esta entidad permite generar un reporte historico de todas las importaciones realizadas.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpHistExtDat")]
    [global::System.Serializable()]
    public class MpHistExtDat : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Crear un nuevo origen de datos histórico
        /// </summary>
        /// <param name="co_extdat">Valor inicial de la propiedad co_extdat</param>
        /// <param name="archivo">Valor inicial de la propiedad archivo.</param>
        /// <param name="movimientos">Valor inicial de la propiedad movimientos.</param>
        /// <param name="co_us_in">Valor inicial de la propiedad co_us_in de usuario</param>
        /// <param name="fe_us_in">Valor inicial de la propiedad fe_us_in de usuario</param>
        /// <param name="cod_empresa">Valor inicial de la propiedad cod_empresa de usuario</param>
        public static global::Drarara.Base.Data.MpHistExtDat CreateMpHistExtDat(global::System.String co_extdat, global::System.String archivo, global::System.Int32 movimientos, global::System.String co_us_in, global::System.DateTime fe_us_in, global::System.String cod_empresa)
        {
            global::Drarara.Base.Data.MpHistExtDat mpHistExtDat = new global::Drarara.Base.Data.MpHistExtDat();
            mpHistExtDat.co_extdat = co_extdat;
            mpHistExtDat.archivo = archivo;
            mpHistExtDat.movimientos = movimientos;
            mpHistExtDat.co_us_in = co_us_in;
            mpHistExtDat.fe_us_in = fe_us_in;
            mpHistExtDat.cod_empresa = cod_empresa;
            return mpHistExtDat;
        }

        #endregion
        #region Primitive Properties

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_extdat
        {
            get
            {
                return _co_extdat;
            }
            set
            {
                this.ReportPropertyChanging("co_extdat");
                _co_extdat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_extdat");
            }
        }
        private global::System.String _co_extdat;

        /// <summary>
        /// Nombre del archivo que fue cargado al master profit
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String archivo
        {
            get
            {
                return _archivo;
            }
            set
            {
                this.ReportPropertyChanging("archivo");
                _archivo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("archivo");
            }
        }
        private global::System.String _archivo;

        /// <summary>
        /// cantidad de movimientos que fueron cargados
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 movimientos
        {
            get
            {
                return _movimientos;
            }
            set
            {
                this.ReportPropertyChanging("movimientos");
                _movimientos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("movimientos");
            }
        }
        private global::System.Int32 _movimientos;

        /// <summary>
        /// Codigo de usuario
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_us_in
        {
            get
            {
                return _co_us_in;
            }
            set
            {
                this.ReportPropertyChanging("co_us_in");
                _co_us_in = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_us_in");
            }
        }
        private global::System.String _co_us_in;

        /// <summary>
        /// Fecha de ingreso del usuario
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime fe_us_in
        {
            get
            {
                return _fe_us_in;
            }
            set
            {
                this.ReportPropertyChanging("fe_us_in");
                _fe_us_in = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("fe_us_in");
            }
        }
        private global::System.DateTime _fe_us_in;

        /// <summary>
        /// Codigo de la empresa
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String cod_empresa
        {
            get
            {
                return _cod_empresa;
            }
            set
            {
                this.ReportPropertyChanging("cod_empresa");
                _cod_empresa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("cod_empresa");
            }
        }
        private global::System.String _cod_empresa;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpHistExtDat_MpExtDat", "MpExtDat")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Drarara.Base.Data.MpExtDat MpExtDat
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Drarara.Base.Data.MpExtDat>("MasterProfitPro.FK_MpHistExtDat_MpExtDat", "MpExtDat").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Drarara.Base.Data.MpExtDat>("MasterProfitPro.FK_MpHistExtDat_MpExtDat", "MpExtDat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Drarara.Base.Data.MpExtDat> MpExtDatReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Drarara.Base.Data.MpExtDat>("MasterProfitPro.FK_MpHistExtDat_MpExtDat", "MpExtDat");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Drarara.Base.Data.MpExtDat>("MasterProfitPro.FK_MpHistExtDat_MpExtDat", "MpExtDat", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#endregion


#region MpIdioma

namespace Drarara.Base.Data
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpIdioma")]
    [global::System.Serializable()]
    public class MpIdioma : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new MpIdioma object.
        /// </summary>
        /// <param name="co_idioma">Initial value of the co_idioma property.</param>
        /// <param name="des_idioma">Initial value of the des_idioma property.</param>
        public static global::Drarara.Base.Data.MpIdioma CreateMpIdioma(global::System.String co_idioma, global::System.String des_idioma)
        {
            global::Drarara.Base.Data.MpIdioma mpIdioma = new global::Drarara.Base.Data.MpIdioma();
            mpIdioma.co_idioma = co_idioma;
            mpIdioma.des_idioma = des_idioma;
            return mpIdioma;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_idioma
        {
            get
            {
                return _co_idioma;
            }
            set
            {
                this.ReportPropertyChanging("co_idioma");
                _co_idioma = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_idioma");
            }
        }
        private global::System.String _co_idioma;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String des_idioma
        {
            get
            {
                return _des_idioma;
            }
            set
            {
                this.ReportPropertyChanging("des_idioma");
                _des_idioma = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("des_idioma");
            }
        }
        private global::System.String _des_idioma;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpIdiomaEtiqueta_MpIdioma1", "MpIdiomaEtiqueta")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Drarara.Base.Data.MpIdiomaEtiqueta> MpIdiomaEtiqueta
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Drarara.Base.Data.MpIdiomaEtiqueta>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpIdioma1", "MpIdiomaEtiqueta");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Drarara.Base.Data.MpIdiomaEtiqueta>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpIdioma1", "MpIdiomaEtiqueta", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpMapa_MpIdioma", "MpMapa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Drarara.Base.Data.MpMapa> MpMapa
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Drarara.Base.Data.MpMapa>("MasterProfitPro.FK_MpMapa_MpIdioma", "MpMapa");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Drarara.Base.Data.MpMapa>("MasterProfitPro.FK_MpMapa_MpIdioma", "MpMapa", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#endregion


#region MpIdiomaEtiqueta

namespace Drarara.Base.Data
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpIdiomaEtiqueta")]
    [global::System.Serializable()]
    public class MpIdiomaEtiqueta : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new MpIdiomaEtiqueta object.
        /// </summary>
        /// <param name="co_idioma">Initial value of the co_idioma property.</param>
        /// <param name="co_etiqueta">Initial value of the co_etiqueta property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="size">Initial value of the size property.</param>
        /// <param name="italic">Initial value of the italic property.</param>
        /// <param name="bold">Initial value of the bold property.</param>
        /// <param name="maxlength">Initial value of the maxlength property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        public static global::Drarara.Base.Data.MpIdiomaEtiqueta CreateMpIdiomaEtiqueta(global::System.String co_idioma, global::System.String co_etiqueta, global::System.String valor, global::System.Int32 size, global::System.Boolean italic, global::System.Boolean bold, global::System.Int32 maxlength, global::System.String producto)
        {
            global::Drarara.Base.Data.MpIdiomaEtiqueta mpIdiomaEtiqueta = new global::Drarara.Base.Data.MpIdiomaEtiqueta();
            mpIdiomaEtiqueta.co_idioma = co_idioma;
            mpIdiomaEtiqueta.co_etiqueta = co_etiqueta;
            mpIdiomaEtiqueta.valor = valor;
            mpIdiomaEtiqueta.size = size;
            mpIdiomaEtiqueta.italic = italic;
            mpIdiomaEtiqueta.bold = bold;
            mpIdiomaEtiqueta.maxlength = maxlength;
            mpIdiomaEtiqueta.producto = producto;
            return mpIdiomaEtiqueta;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_idioma
        {
            get
            {
                return _co_idioma;
            }
            set
            {
                this.ReportPropertyChanging("co_idioma");
                _co_idioma = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_idioma");
            }
        }
        private global::System.String _co_idioma;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_etiqueta
        {
            get
            {
                return _co_etiqueta;
            }
            set
            {
                this.ReportPropertyChanging("co_etiqueta");
                _co_etiqueta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_etiqueta");
            }
        }
        private global::System.String _co_etiqueta;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String valor
        {
            get
            {
                return _valor;
            }
            set
            {
                this.ReportPropertyChanging("valor");
                _valor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("valor");
            }
        }
        private global::System.String _valor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 size
        {
            get
            {
                return _size;
            }
            set
            {
                this.ReportPropertyChanging("size");
                _size = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("size");
            }
        }
        private global::System.Int32 _size;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean italic
        {
            get
            {
                return _italic;
            }
            set
            {
                this.ReportPropertyChanging("italic");
                _italic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("italic");
            }
        }
        private global::System.Boolean _italic;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean bold
        {
            get
            {
                return _bold;
            }
            set
            {
                this.ReportPropertyChanging("bold");
                _bold = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bold");
            }
        }
        private global::System.Boolean _bold;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 maxlength
        {
            get
            {
                return _maxlength;
            }
            set
            {
                this.ReportPropertyChanging("maxlength");
                _maxlength = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("maxlength");
            }
        }
        private global::System.Int32 _maxlength;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String producto
        {
            get
            {
                return _producto;
            }
            set
            {
                this.ReportPropertyChanging("producto");
                _producto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("producto");
            }
        }
        private global::System.String _producto;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpIdiomaEtiqueta_MpIdioma1", "MpIdioma")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::Drarara.Base.Data.MpIdioma MpIdioma
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Drarara.Base.Data.MpIdioma>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpIdioma1", "MpIdioma").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Drarara.Base.Data.MpIdioma>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpIdioma1", "MpIdioma").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Drarara.Base.Data.MpIdioma> MpIdiomaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Drarara.Base.Data.MpIdioma>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpIdioma1", "MpIdioma");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Drarara.Base.Data.MpIdioma>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpIdioma1", "MpIdioma", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpIdiomaEtiqueta_MpMaestroEtiqueta", "MpMaestroEtiqueta")]
        public global::Drarara.Base.Data.MpMaestroEtiqueta MpMaestroEtiqueta
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Drarara.Base.Data.MpMaestroEtiqueta>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpMaestroEtiqueta", "MpMaestroEtiqueta").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Drarara.Base.Data.MpMaestroEtiqueta>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpMaestroEtiqueta", "MpMaestroEtiqueta").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Drarara.Base.Data.MpMaestroEtiqueta> MpMaestroEtiquetaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Drarara.Base.Data.MpMaestroEtiqueta>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpMaestroEtiqueta", "MpMaestroEtiqueta");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Drarara.Base.Data.MpMaestroEtiqueta>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpMaestroEtiqueta", "MpMaestroEtiqueta", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#endregion


#region MpMaestroEtiqueta

namespace Drarara.Base.Data
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpMaestroEtiqueta")]
    [global::System.Serializable()]
    public class MpMaestroEtiqueta : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new MpMaestroEtiqueta object.
        /// </summary>
        /// <param name="co_etiqueta">Initial value of the co_etiqueta property.</param>
        /// <param name="des_etiqueta">Initial value of the des_etiqueta property.</param>
        /// <param name="maxlength">Initial value of the maxlength property.</param>
        /// <param name="valor">Initial value of the valor property.</param>
        /// <param name="size">Initial value of the size property.</param>
        /// <param name="bold">Initial value of the bold property.</param>
        /// <param name="italic">Initial value of the italic property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        public static global::Drarara.Base.Data.MpMaestroEtiqueta CreateMpMaestroEtiqueta(global::System.String co_etiqueta, global::System.String des_etiqueta, global::System.Int32 maxlength, global::System.String valor, global::System.Int32 size, global::System.Boolean bold, global::System.Boolean italic, global::System.String producto)
        {
            global::Drarara.Base.Data.MpMaestroEtiqueta mpMaestroEtiqueta = new global::Drarara.Base.Data.MpMaestroEtiqueta();
            mpMaestroEtiqueta.co_etiqueta = co_etiqueta;
            mpMaestroEtiqueta.des_etiqueta = des_etiqueta;
            mpMaestroEtiqueta.maxlength = maxlength;
            mpMaestroEtiqueta.valor = valor;
            mpMaestroEtiqueta.size = size;
            mpMaestroEtiqueta.bold = bold;
            mpMaestroEtiqueta.italic = italic;
            mpMaestroEtiqueta.producto = producto;
            return mpMaestroEtiqueta;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String co_etiqueta
        {
            get
            {
                return _co_etiqueta;
            }
            set
            {
                this.ReportPropertyChanging("co_etiqueta");
                _co_etiqueta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_etiqueta");
            }
        }
        private global::System.String _co_etiqueta;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String des_etiqueta
        {
            get
            {
                return _des_etiqueta;
            }
            set
            {
                this.ReportPropertyChanging("des_etiqueta");
                _des_etiqueta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("des_etiqueta");
            }
        }
        private global::System.String _des_etiqueta;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 maxlength
        {
            get
            {
                return _maxlength;
            }
            set
            {
                this.ReportPropertyChanging("maxlength");
                _maxlength = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("maxlength");
            }
        }
        private global::System.Int32 _maxlength;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String valor
        {
            get
            {
                return _valor;
            }
            set
            {
                this.ReportPropertyChanging("valor");
                _valor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("valor");
            }
        }
        private global::System.String _valor;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 size
        {
            get
            {
                return _size;
            }
            set
            {
                this.ReportPropertyChanging("size");
                _size = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("size");
            }
        }
        private global::System.Int32 _size;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean bold
        {
            get
            {
                return _bold;
            }
            set
            {
                this.ReportPropertyChanging("bold");
                _bold = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("bold");
            }
        }
        private global::System.Boolean _bold;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean italic
        {
            get
            {
                return _italic;
            }
            set
            {
                this.ReportPropertyChanging("italic");
                _italic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("italic");
            }
        }
        private global::System.Boolean _italic;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String producto
        {
            get
            {
                return _producto;
            }
            set
            {
                this.ReportPropertyChanging("producto");
                _producto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("producto");
            }
        }
        private global::System.String _producto;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpIdiomaEtiqueta_MpMaestroEtiqueta", "MpIdiomaEtiqueta")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Drarara.Base.Data.MpIdiomaEtiqueta> MpIdiomaEtiqueta
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Drarara.Base.Data.MpIdiomaEtiqueta>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpMaestroEtiqueta", "MpIdiomaEtiqueta");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Drarara.Base.Data.MpIdiomaEtiqueta>("MasterProfitPro.FK_MpIdiomaEtiqueta_MpMaestroEtiqueta", "MpIdiomaEtiqueta", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}

#endregion
#pragma warning restore 1591
