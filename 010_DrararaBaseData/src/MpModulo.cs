/*
 * Maps rows of the MpModulo entity type onto a change-tracked EntityObject whose key is the pair
 * co_modulo and producto. CreateMpModulo sets all four properties through their setters. Each
 * setter wraps the assignment in partial hooks and in ReportPropertyChanging and
 * ReportPropertyChanged calls, so an attached context records it. The two key setters skip that
 * whole sequence when the new value equals the stored one.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Drarara.Base.Data
{
    #region Entity Classes
    
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpModulo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MpModulo : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MpModulo object.
        /// </summary>
        /// <param name="co_modulo">Initial value of the co_modulo property.</param>
        /// <param name="des_modulo">Initial value of the des_modulo property.</param>
        /// <param name="orden">Initial value of the orden property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        public static MpModulo CreateMpModulo(global::System.String co_modulo, global::System.String des_modulo, global::System.Byte orden, global::System.String producto)
        {
            // The string keys of a new object start null, so for any non-null co_modulo or
            // producto argument the inequality check in the setter passes and the value is stored.
            MpModulo mpModulo = new MpModulo();
            mpModulo.co_modulo = co_modulo;
            mpModulo.des_modulo = des_modulo;
            mpModulo.orden = orden;
            mpModulo.producto = producto;
            return mpModulo;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// co_modulo and producto both carry EntityKeyProperty=true, so an MpModulo is identified
        /// by the pair. The same co_modulo may therefore appear under different producto values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String co_modulo
        {
            get
            {
                return _co_modulo;
            }
            set
            {
                // String != compares by value and ordinally. When the value is unchanged, the
                // setter returns without running hooks or notifications, so assigning the same key
                // again doesn't mark the entity modified.
                if (_co_modulo != value)
                {
                    OnCodigo_ModuloPropertyChanging(value);
                    ReportPropertyChanging("co_modulo");
                    _co_modulo = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("co_modulo");
                    OnCodigo_ModuloPropertyChanged();
                }
            }
        }
        private global::System.String _co_modulo;
        partial void OnCodigo_ModuloPropertyChanging(global::System.String value);
        partial void OnCodigo_ModuloPropertyChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String des_modulo
        {
            get
            {
                return _des_modulo;
            }
            set
            {
                // Unlike the key setters, des_modulo and orden report a change on every
                // assignment, even when the value is the current one.
                OnDescripcionPropertyChanging(value);
                ReportPropertyChanging("des_modulo");
                _des_modulo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("des_modulo");
                OnDescripcionPropertyChanged();
            }
        }
        private global::System.String _des_modulo;
        partial void OnDescripcionPropertyChanging(global::System.String value);
        partial void OnDescripcionPropertyChanged();
    
        /// <summary>
        /// orden is a Byte, so it holds only 0 through 255. A caller with a wider number must
        /// convert it before assigning.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte orden
        {
            get
            {
                return _orden;
            }
            set
            {
                OnOrdenPropertyChanging(value);
                ReportPropertyChanging("orden");
                _orden = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("orden");
                OnOrdenPropertyChanged();
            }
        }
        private global::System.Byte _orden;
        partial void OnOrdenPropertyChanging(global::System.Byte value);
        partial void OnOrdenPropertyChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String producto
        {
            get
            {
                return _producto;
            }
            set
            {
                // This guard works the same way as the one on co_modulo: an equal producto leaves
                // the entity untouched.
                if (_producto != value)
                {
                    OnproductoPropertyChanging(value);
                    ReportPropertyChanging("producto");
                    _producto = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("producto");
                    OnproductoPropertyChanged();
                }
            }
        }
        private global::System.String _producto;
        partial void OnproductoPropertyChanging(global::System.String value);
        partial void OnproductoPropertyChanged();

        #endregion

    }

    #endregion

}
