/*
 * Defines MpTipoReporte, an Entity Framework entity keyed by co_tiporeporte together with
 * producto. It also has a required description, a required co_modulo string and a Byte orden. The
 * factory sets all five columns, and each setter brackets its write with ReportPropertyChanging
 * and ReportPropertyChanged so EntityObject change tracking sees the edit.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Drarara.Base.Data
{
    /// <summary>
    /// Bound to MasterProfitPro.MpTipoReporte; IsReference=true preserves shared instances when
    /// serialized.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpTipoReporte")]
    public class MpTipoReporte : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MpTipoReporte object.
        /// </summary>
        /// <param name="co_tiporeporte">Initial value of the co_tiporeporte property.</param>
        /// <param name="des_tiporeporte">Initial value of the des_tiporeporte property.</param>
        /// <param name="co_modulo">Initial value of the co_modulo property.</param>
        /// <param name="orden">Initial value of the orden property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        public static MpTipoReporte CreateMpTipoReporte(global::System.String co_tiporeporte, global::System.String des_tiporeporte, global::System.String co_modulo, global::System.Byte orden, global::System.String producto)
        {
            // All five properties are required, so a null for any of the four strings fails during
            // these setter calls.
            MpTipoReporte mpTipoReporte = new MpTipoReporte();
            mpTipoReporte.co_tiporeporte = co_tiporeporte;
            mpTipoReporte.des_tiporeporte = des_tiporeporte;
            mpTipoReporte.co_modulo = co_modulo;
            mpTipoReporte.orden = orden;
            mpTipoReporte.producto = producto;
            return mpTipoReporte;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// First key part; the same code may appear under different producto values.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String co_tiporeporte
        {
            get
            {
                return _co_tiporeporte;
            }
            set
            {
                this.ReportPropertyChanging("co_tiporeporte");
                this._co_tiporeporte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_tiporeporte");
            }
        }
        private global::System.String _co_tiporeporte;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String des_tiporeporte
        {
            get
            {
                return _des_tiporeporte;
            }
            set
            {
                this.ReportPropertyChanging("des_tiporeporte");
                this._des_tiporeporte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("des_tiporeporte");
            }
        }
        private global::System.String _des_tiporeporte;

        /// <summary>
        /// A plain required string, not a navigation property; this class keeps no related object
        /// for it.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String co_modulo
        {
            get
            {
                return _co_modulo;
            }
            set
            {
                this.ReportPropertyChanging("co_modulo");
                this._co_modulo = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("co_modulo");
            }
        }
        private global::System.String _co_modulo;

        /// <summary>
        /// Byte limits the value to 0 through 255, so a wider number has to be cast by the caller
        /// before it can be assigned.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Byte orden
        {
            get
            {
                return _orden;
            }
            set
            {
                this.ReportPropertyChanging("orden");
                this._orden = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("orden");
            }
        }
        private global::System.Byte _orden;

        /// <summary>
        /// Second key part; combined with co_tiporeporte it must be unique.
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

        #endregion

    }
}
