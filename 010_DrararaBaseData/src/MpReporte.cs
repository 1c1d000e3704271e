/*
 * Defines MpReporte, an Entity Framework entity for the MasterProfitPro type of the same name,
 * identified by the pair co_reporte and producto. A row is built either by the static factory,
 * which fills every non-nullable column, or by the parameterless constructor followed by property
 * sets. The factory leaves the nullable printing and branch columns null. Every setter wraps its
 * field write between ReportPropertyChanging and ReportPropertyChanged, so the inherited
 * EntityObject change tracking sees the old and new values and marks the property modified for the
 * next save.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Drarara.Base.Data
{
    /// <summary>
    /// Serializable allows runtime serialization. DataContract with IsReference=true makes the data
    /// contract serializer write each instance once and refer back to it, so a graph that reaches
    /// the same entity twice round-trips as one object. The EdmEntityType attribute ties the class
    /// to the conceptual type MasterProfitPro.MpReporte; the namespace and name must match the
    /// model for the mapping to resolve.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpReporte")]
    public class MpReporte : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MpReporte object.
        /// </summary>
        /// <param name="co_reporte">Initial value of the co_reporte property.</param>
        /// <param name="des_reporte">Initial value of the des_reporte property.</param>
        /// <param name="ubicacion">Initial value of the ubicacion property.</param>
        /// <param name="co_grupo">Initial value of the co_grupo property.</param>
        /// <param name="formato">Initial value of the formato property.</param>
        /// <param name="parametros">Initial value of the parametros property.</param>
        /// <param name="inactivo">Initial value of the inactivo property.</param>
        /// <param name="origen">Initial value of the origen property.</param>
        /// <param name="sqlscript">Initial value of the sqlscript property.</param>
        /// <param name="co_us_in">Initial value of the co_us_in property.</param>
        /// <param name="fe_us_in">Initial value of the fe_us_in property.</param>
        /// <param name="co_us_mo">Initial value of the co_us_mo property.</param>
        /// <param name="fe_us_mo">Initial value of the fe_us_mo property.</param>
        /// <param name="validador">Initial value of the validador property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        /// <param name="rowguid">Initial value of the rowguid property.</param>
        public static MpReporte CreateMpReporte(global::System.String co_reporte, global::System.String des_reporte, global::System.String ubicacion, global::System.String co_grupo, global::System.String formato, global::System.String parametros, global::System.Boolean inactivo, global::System.String origen, global::System.String sqlscript, global::System.String co_us_in, global::System.DateTime fe_us_in, global::System.String co_us_mo, global::System.DateTime fe_us_mo, global::System.Byte[] validador, global::System.String producto, global::System.Guid rowguid)
        {
            // Each assignment goes through the public setter, so the non-null rule on the string
            // and byte-array columns applies here too, and a null for any of them stops the call
            // before an entity is returned. The new object is not attached to any context, so the
            // change notifications raised during these assignments have nothing tracking them yet.
            MpReporte mpReporte = new MpReporte();
            mpReporte.co_reporte = co_reporte;
            mpReporte.des_reporte = des_reporte;
            mpReporte.ubicacion = ubicacion;
            mpReporte.co_grupo = co_grupo;
            mpReporte.formato = formato;
            mpReporte.parametros = parametros;
            mpReporte.inactivo = inactivo;
            mpReporte.origen = origen;
            mpReporte.sqlscript = sqlscript;
            mpReporte.co_us_in = co_us_in;
            mpReporte.fe_us_in = fe_us_in;
            mpReporte.co_us_mo = co_us_mo;
            mpReporte.fe_us_mo = fe_us_mo;
            mpReporte.validador = validador;
            mpReporte.producto = producto;
            mpReporte.rowguid = rowguid;
            return mpReporte;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// First part of the composite entity key. Together with producto it identifies a report,
        /// so two rows may share a co_reporte when their producto differs. Unlike the key setters
        /// in MpSecurityConfig and MpTraDat, this setter raises its notifications even when the new
        /// value equals the current one.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String co_reporte
        {
            get
            {
                return _co_reporte;
            }
            set
            {
                // Changing is reported before the field is written and Changed after it, so the
                // tracker can capture the original value first; reversing the order would record
                // the new value as the original. The string literal has to match the property name
                // exactly, or the tracker cannot find the member.
                this.ReportPropertyChanging("co_reporte");
                // The false argument marks the column as non-nullable, so SetValidValue refuses
                // null instead of storing it; this is only a null check, with no length or content
                // rule.
                this._co_reporte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_reporte");
            }
        }
        private global::System.String _co_reporte;

        /// <summary>
        /// This and the following string columns down to sqlscript follow the same pattern as
        /// co_reporte. They are not part of the key, so they can change on a tracked entity and are
        /// saved as ordinary updates.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String des_reporte
        {
            get
            {
                return _des_reporte;
            }
            set
            {
                this.ReportPropertyChanging("des_reporte");
                this._des_reporte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("des_reporte");
            }
        }
        private global::System.String _des_reporte;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String ubicacion
        {
            get
            {
                return _ubicacion;
            }
            set
            {
                this.ReportPropertyChanging("ubicacion");
                this._ubicacion = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ubicacion");
            }
        }
        private global::System.String _ubicacion;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String co_grupo
        {
            get
            {
                return _co_grupo;
            }
            set
            {
                this.ReportPropertyChanging("co_grupo");
                this._co_grupo = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_grupo");
            }
        }
        private global::System.String _co_grupo;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String formato
        {
            get
            {
                return _formato;
            }
            set
            {
                this.ReportPropertyChanging("formato");
                this._formato = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("formato");
            }
        }
        private global::System.String _formato;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String parametros
        {
            get
            {
                return _parametros;
            }
            set
            {
                this.ReportPropertyChanging("parametros");
                this._parametros = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("parametros");
            }
        }
        private global::System.String _parametros;

        /// <summary>
        /// The attribute's IsNullable=false matches the value-type field. SetValidValue takes no
        /// nullability flag here because a bool cannot be null. An instance created with new rather
        /// than the factory starts as false.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean inactivo
        {
            get
            {
                return _inactivo;
            }
            set
            {
                this.ReportPropertyChanging("inactivo");
                this._inactivo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("inactivo");
            }
        }
        private global::System.Boolean _inactivo;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String origen
        {
            get
            {
                return _origen;
            }
            set
            {
                this.ReportPropertyChanging("origen");
                this._origen = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("origen");
            }
        }
        private global::System.String _origen;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String sqlscript
        {
            get
            {
                return _sqlscript;
            }
            set
            {
                this.ReportPropertyChanging("sqlscript");
                this._sqlscript = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("sqlscript");
            }
        }
        private global::System.String _sqlscript;

        /// <summary>
        /// From here to directo_impresora the columns are optional: the attribute has no
        /// IsNullable=false, the factory does not set them, and a fresh instance holds null until
        /// one is assigned.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String descrip_larga
        {
            get
            {
                return _descrip_larga;
            }
            set
            {
                this.ReportPropertyChanging("descrip_larga");
                // The true flag lets null through, so clearing the value is a valid update.
                this._descrip_larga = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("descrip_larga");
            }
        }
        private global::System.String _descrip_larga;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String paper_name
        {
            get
            {
                return _paper_name;
            }
            set
            {
                this.ReportPropertyChanging("paper_name");
                this._paper_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("paper_name");
            }
        }
        private global::System.String _paper_name;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String paper_source
        {
            get
            {
                return _paper_source;
            }
            set
            {
                this.ReportPropertyChanging("paper_source");
                this._paper_source = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("paper_source");
            }
        }
        private global::System.String _paper_source;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String printer_name
        {
            get
            {
                return _printer_name;
            }
            set
            {
                this.ReportPropertyChanging("printer_name");
                this._printer_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("printer_name");
            }
        }
        private global::System.String _printer_name;

        /// <summary>
        /// A nullable bool gives three states, true, false and null, and null is kept distinct from
        /// false.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public Nullable<global::System.Boolean> printer_duplex
        {
            get
            {
                return _printer_duplex;
            }
            set
            {
                this.ReportPropertyChanging("printer_duplex");
                this._printer_duplex = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("printer_duplex");
            }
        }
        private Nullable<global::System.Boolean> _printer_duplex;

        /// <summary>
        /// No range check is made on the count; any Int32, including zero or a negative number, is
        /// stored as given.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public Nullable<global::System.Int32> copies_number
        {
            get
            {
                return _copies_number;
            }
            set
            {
                this.ReportPropertyChanging("copies_number");
                this._copies_number = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("copies_number");
            }
        }
        private Nullable<global::System.Int32> _copies_number;

        /// <summary>
        /// Stored as a plain nullable integer; this class attaches no meaning or allowed range to
        /// the value.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public Nullable<global::System.Int32> paper_orientation
        {
            get
            {
                return _paper_orientation;
            }
            set
            {
                this.ReportPropertyChanging("paper_orientation");
                this._paper_orientation = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("paper_orientation");
            }
        }
        private Nullable<global::System.Int32> _paper_orientation;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public Nullable<global::System.Boolean> directo_impresora
        {
            get
            {
                return _directo_impresora;
            }
            set
            {
                this.ReportPropertyChanging("directo_impresora");
                this._directo_impresora = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("directo_impresora");
            }
        }
        private Nullable<global::System.Boolean> _directo_impresora;

        /// <summary>
        /// This column, fe_us_in, co_us_mo and fe_us_mo are required, and nothing in this class
        /// fills them automatically, so callers must supply them on every create.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String co_us_in
        {
            get
            {
                return _co_us_in;
            }
            set
            {
                this.ReportPropertyChanging("co_us_in");
                this._co_us_in = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_us_in");
            }
        }
        private global::System.String _co_us_in;

        /// <summary>
        /// DateTime is a value type, so an instance made with new instead of the factory holds
        /// DateTime.MinValue here until it is assigned.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.DateTime fe_us_in
        {
            get
            {
                return _fe_us_in;
            }
            set
            {
                this.ReportPropertyChanging("fe_us_in");
                this._fe_us_in = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("fe_us_in");
            }
        }
        private global::System.DateTime _fe_us_in;

        /// <summary>
        /// Optional string, unlike co_us_in beside it; the factory leaves it null.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String co_sucu_in
        {
            get
            {
                return _co_sucu_in;
            }
            set
            {
                this.ReportPropertyChanging("co_sucu_in");
                this._co_sucu_in = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("co_sucu_in");
            }
        }
        private global::System.String _co_sucu_in;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String co_us_mo
        {
            get
            {
                return _co_us_mo;
            }
            set
            {
                this.ReportPropertyChanging("co_us_mo");
                this._co_us_mo = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_us_mo");
            }
        }
        private global::System.String _co_us_mo;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.DateTime fe_us_mo
        {
            get
            {
                return _fe_us_mo;
            }
            set
            {
                this.ReportPropertyChanging("fe_us_mo");
                this._fe_us_mo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("fe_us_mo");
            }
        }
        private global::System.DateTime _fe_us_mo;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String co_sucu_mo
        {
            get
            {
                return _co_sucu_mo;
            }
            set
            {
                this.ReportPropertyChanging("co_sucu_mo");
                this._co_sucu_mo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("co_sucu_mo");
            }
        }
        private global::System.String _co_sucu_mo;

        /// <summary>
        /// A binary column declared non-nullable, supplied to the factory as a byte array.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Byte[] validador
        {
            get
            {
                // This is the only getter in the class that passes its field through
                // StructuralObject.GetValidValue, the library's accessor for byte-array
                // properties, rather than returning the field directly.
                return StructuralObject.GetValidValue(_validador);
            }
            set
            {
                this.ReportPropertyChanging("validador");
                this._validador = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("validador");
            }
        }
        private global::System.Byte[] _validador;

        /// <summary>
        /// Second part of the composite key with co_reporte. It is non-nullable, so a null product
        /// code is refused.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String producto
        {
            get
            {
                return _producto;
            }
            set
            {
                this.ReportPropertyChanging("producto");
                this._producto = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("producto");
            }
        }
        private global::System.String _producto;

        /// <summary>
        /// A required Guid that is not part of the entity key. A Guid cannot be null, and an
        /// instance made with new holds Guid.Empty until it is set.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Guid rowguid
        {
            get
            {
                return _rowguid;
            }
            set
            {
                this.ReportPropertyChanging("rowguid");
                this._rowguid = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("rowguid");
            }
        }
        private global::System.Guid _rowguid;

        #endregion

    }
}
