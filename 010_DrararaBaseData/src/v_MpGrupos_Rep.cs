/*
 * Holds one row of v_MpGrupos_Rep in which every one of the four string columns is marked as an
 * entity key, so the identity of an instance is the whole row. The factory sets all four through
 * the setters, each of which rejects null and reports the change to the tracker.
 */
namespace Drarara.Base.Data
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="v_MpGrupos_Rep")]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class v_MpGrupos_Rep : EntityObject
    {
        /// <summary>
        /// All four parameters are required; e.g. ("A", "B", "R", "P") and ("A", "C", "R", "P")
        /// give two distinct keys, while two calls with the same four values give one identity
        /// within a context.
        /// </summary>
        public static v_MpGrupos_Rep Createv_MpGrupos_Rep(string co_grupo, string descripcion, string tipo_reporte, string producto)
        {
            v_MpGrupos_Rep v_MpGrupos_Rep = new v_MpGrupos_Rep();
            v_MpGrupos_Rep.co_grupo = co_grupo;
            v_MpGrupos_Rep.descripcion = descripcion;
            v_MpGrupos_Rep.tipo_reporte = tipo_reporte;
            v_MpGrupos_Rep.producto = producto;
            return v_MpGrupos_Rep;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string co_grupo
        {
            get
            {
                return this._co_grupo;
            }
            set
            {
                this.ReportPropertyChanging("co_grupo");
                this._co_grupo = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_grupo");
            }
        }
        private string _co_grupo;
        /// <summary>
        /// descripcion is part of the key, so editing it on a tracked instance is a key change and
        /// is refused.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string descripcion
        {
            get
            {
                return this._descripcion;
            }
            set
            {
                this.ReportPropertyChanging("descripcion");
                this._descripcion = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descripcion");
            }
        }
        private string _descripcion;
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string tipo_reporte
        {
            get
            {
                return this._tipo_reporte;
            }
            set
            {
                // false in SetValidValue means null throws a ConstraintException before the field
                // changes.
                this.ReportPropertyChanging("tipo_reporte");
                this._tipo_reporte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("tipo_reporte");
            }
        }
        private string _tipo_reporte;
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
