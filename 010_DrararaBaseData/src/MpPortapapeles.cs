/*
 * Maps rows of the MpPortapapeles entity type, keyed by the integer codigo, onto a change-tracked
 * EntityObject. CreateMpPortapapeles sets the two required columns, codigo and validador, through
 * their setters and leaves the nullable valor null. Every setter brackets its assignment with
 * partial hooks and ReportPropertyChanging and ReportPropertyChanged, so an attached context
 * records each write.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Drarara.Base.Data
{
    #region Entity Classes
    
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpPortapapeles")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MpPortapapeles : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MpPortapapeles object.
        /// </summary>
        /// <param name="codigo">Initial value of the codigo property.</param>
        /// <param name="validador">Initial value of the validador property.</param>
        public static MpPortapapeles CreateMpPortapapeles(global::System.Int32 codigo, global::System.Byte[] validador)
        {
            // valor isn't a factory argument, so a new object carries null there until its setter
            // is used.
            MpPortapapeles mpPortapapeles = new MpPortapapeles();
            mpPortapapeles.codigo = codigo;
            mpPortapapeles.validador = validador;
            return mpPortapapeles;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// codigo is the entity key. As an Int32 it can't be null, and this class assigns it no
        /// value itself, so the caller chooses it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // The hook names differ from the property, but the strings passed to
                // ReportPropertyChanging and ReportPropertyChanged must still be codigo to match
                // the model.
                OncontadorPropertyChanging(value);
                ReportPropertyChanging("codigo");
                _codigo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigo");
                OncontadorPropertyChanged();
            }
        }
        private global::System.Int32 _codigo;
        partial void OncontadorPropertyChanging(global::System.Int32 value);
        partial void OncontadorPropertyChanged();
    
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String valor
        {
            get
            {
                return _valor;
            }
            set
            {
                OnvalorPropertyChanging(value);
                ReportPropertyChanging("valor");
                // The true flag lets valor be null, which matches the attribute carrying no
                // IsNullable=false.
                _valor = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("valor");
                OnvalorPropertyChanged();
            }
        }
        private global::System.String _valor;
        partial void OnvalorPropertyChanging(global::System.String value);
        partial void OnvalorPropertyChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte[] validador
        {
            get
            {
                // validador reads through GetValidValue and writes with the non-nullable
                // byte-array overload of SetValidValue, like the binary columns of MpMapa.
                return StructuralObject.GetValidValue(_validador);
            }
            set
            {
                OnValidadorPropertyChanging(value);
                ReportPropertyChanging("validador");
                _validador = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("validador");
                OnValidadorPropertyChanged();
            }
        }
        private global::System.Byte[] _validador;
        partial void OnValidadorPropertyChanging(global::System.Byte[] value);
        partial void OnValidadorPropertyChanged();

        #endregion

    }

    #endregion

}
