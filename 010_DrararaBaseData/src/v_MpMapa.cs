/*
 * Holds one v_MpMapa row identified by all three of its string columns, co_mapa, des_mapa and
 * producto. The setters, and the factory that calls them, reject null and report every change to
 * the tracker in the order changing, store, changed.
 */
namespace Drarara.Base.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="v_MpMapa")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class v_MpMapa : EntityObject
    {
        /// <summary>
        /// All three columns are required keys, so the factory takes each one; a null co_mapa
        /// throws before the other two are assigned.
        /// </summary>
        public static v_MpMapa Createv_MpMapa(string co_mapa, string des_mapa, string producto)
        {
            v_MpMapa v_MpMapa = new v_MpMapa();
            v_MpMapa.co_mapa = co_mapa;
            v_MpMapa.des_mapa = des_mapa;
            v_MpMapa.producto = producto;
            return v_MpMapa;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string co_mapa
        {
            get
            {
                return this._co_mapa;
            }
            set
            {
                this.ReportPropertyChanging("co_mapa");
                this._co_mapa = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_mapa");
            }
        }
        private string _co_mapa;
        /// <summary>
        /// Because des_mapa is a key column, identity depends on the description as well as
        /// co_mapa: one co_mapa with two descriptions yields two entities.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string des_mapa
        {
            get
            {
                return this._des_mapa;
            }
            set
            {
                this.ReportPropertyChanging("des_mapa");
                this._des_mapa = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("des_mapa");
            }
        }
        private string _des_mapa;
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
                // Reported before validation; if SetValidValue throws on null, the field keeps its
                // prior value.
                this.ReportPropertyChanging("producto");
                this._producto = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("producto");
            }
        }
        private string _producto;
    }
}
