/*
 * Holds one v_MpIdioma row whose three string columns, co_idioma, des_idioma and producto,
 * together form the entity key. The factory fills all three through the setters, so each value is
 * null-checked and reported to the change tracker.
 */
namespace Drarara.Base.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="v_MpIdioma")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class v_MpIdioma : EntityObject
    {
        /// <summary>
        /// Every column is required; a null argument throws at its setter, e.g. a null des_idioma
        /// stops the call before producto is set.
        /// </summary>
        public static v_MpIdioma Createv_MpIdioma(string co_idioma, string des_idioma, string producto)
        {
            v_MpIdioma v_MpIdioma = new v_MpIdioma();
            v_MpIdioma.co_idioma = co_idioma;
            v_MpIdioma.des_idioma = des_idioma;
            v_MpIdioma.producto = producto;
            return v_MpIdioma;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string co_idioma
        {
            get
            {
                return this._co_idioma;
            }
            set
            {
                this.ReportPropertyChanging("co_idioma");
                this._co_idioma = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_idioma");
            }
        }
        private string _co_idioma;
        /// <summary>
        /// As a key column des_idioma cannot be edited on a tracked instance, and two rows
        /// differing only here are separate entities.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string des_idioma
        {
            get
            {
                return this._des_idioma;
            }
            set
            {
                this.ReportPropertyChanging("des_idioma");
                this._des_idioma = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("des_idioma");
            }
        }
        private string _des_idioma;
        /// <summary>
        /// Changing is reported before validation, so a rejected null is still preceded by a
        /// changing report, with no matching changed report.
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
    }
}
