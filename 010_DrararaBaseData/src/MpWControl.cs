/*
 * Holds one MpWControl row of the MasterProfitPro model, identified by producto alone, with four
 * further required string columns. The factory passes every argument through the property setters,
 * so each value is null-checked by SetValidValue and reported to the change tracker in the same
 * order as any later edit.
 */
namespace Drarara.Base.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpWControl")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class MpWControl : EntityObject
    {
        /// <summary>
        /// All five columns are non-nullable, so all are parameters; a null in any of them throws a
        /// ConstraintException at that setter and no object is returned.
        /// </summary>
        public static MpWControl CreateMpWControl(string producto, string seguridad, string serial, string empresa, string urlServidorWeb)
        {
            MpWControl mpWControl = new MpWControl();
            mpWControl.producto = producto;
            mpWControl.seguridad = seguridad;
            mpWControl.serial = serial;
            mpWControl.empresa = empresa;
            mpWControl.urlServidorWeb = urlServidorWeb;
            return mpWControl;
        }
        /// <summary>
        /// Sole entity key: two instances with the same producto map to one tracked identity, and
        /// the value cannot change once the entity is attached.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string producto
        {
            get
            {
                return this._producto;
            }
            set
            {
                this.ReportPropertyChanging("producto");
                this._producto = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("producto");
            }
        }
        private string _producto;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string seguridad
        {
            get
            {
                return this._seguridad;
            }
            set
            {
                // Each setter reports changing, then validates and stores, then reports changed; a
                // throw in the middle leaves the old value and no changed report.
                this.ReportPropertyChanging("seguridad");
                this._seguridad = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("seguridad");
            }
        }
        private string _seguridad;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string serial
        {
            get
            {
                return this._serial;
            }
            set
            {
                this.ReportPropertyChanging("serial");
                this._serial = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("serial");
            }
        }
        private string _serial;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string empresa
        {
            get
            {
                return this._empresa;
            }
            set
            {
                this.ReportPropertyChanging("empresa");
                this._empresa = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("empresa");
            }
        }
        private string _empresa;
        /// <summary>
        /// Stored as a plain string: no URL format is checked, only that the value is not null.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string urlServidorWeb
        {
            get
            {
                return this._urlServidorWeb;
            }
            set
            {
                this.ReportPropertyChanging("urlServidorWeb");
                this._urlServidorWeb = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("urlServidorWeb");
            }
        }
        private string _urlServidorWeb;
    }
}
