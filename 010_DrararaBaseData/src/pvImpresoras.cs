/*
 * Holds one pvImpresoras row identified by Co_impl, with a required Descripcion; both setters
 * reject null and report each change to the Entity Framework tracker.
 */
namespace Drarara.Base.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="pvImpresoras")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class pvImpresoras : EntityObject
    {
        /// <summary>
        /// The lower-case parameters feed the capitalised properties Co_impl and Descripcion; null
        /// for either throws from SetValidValue.
        /// </summary>
        public static pvImpresoras CreatepvImpresoras(string co_impl, string descripcion)
        {
            pvImpresoras pvImpresoras = new pvImpresoras();
            pvImpresoras.Co_impl = co_impl;
            pvImpresoras.Descripcion = descripcion;
            return pvImpresoras;
        }
        /// <summary>
        /// Sole entity key: set it before the object is attached, since key changes on a tracked
        /// entity are refused.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string Co_impl
        {
            get
            {
                return this._Co_impl;
            }
            set
            {
                this.ReportPropertyChanging("Co_impl");
                this._Co_impl = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Co_impl");
            }
        }
        private string _Co_impl;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this.ReportPropertyChanging("Descripcion");
                this._Descripcion = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Descripcion");
            }
        }
        private string _Descripcion;
    }
}
