/*
 * Defines MpTraDat, an Entity Framework entity keyed by codigo alone, with required descripcion
 * and interpretador strings; the factory sets all three. Setters bracket their writes with
 * ReportPropertyChanging and ReportPropertyChanged for EntityObject change tracking. Only the
 * codigo setter skips the notifications when the value is unchanged.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Drarara.Base.Data
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpTraDat")]
    public class MpTraDat : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MpTraDat object.
        /// </summary>
        /// <param name="codigo">Initial value of the codigo property.</param>
        /// <param name="descripcion">Initial value of the descripcion property.</param>
        /// <param name="interpretador">Initial value of the interpretador property.</param>
        public static MpTraDat CreateMpTraDat(global::System.String codigo, global::System.String descripcion, global::System.String interpretador)
        {
            // A null for any argument is refused by the matching setter, since all three columns
            // pass false to SetValidValue.
            MpTraDat mpTraDat = new MpTraDat();
            mpTraDat.codigo = codigo;
            mpTraDat.descripcion = descripcion;
            mpTraDat.interpretador = interpretador;
            return mpTraDat;
        }

        #endregion

        #region Primitive Properties
    
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // String != compares content, so assigning an equal code raises no notification
                // and leaves the key untouched. A different code goes through the normal
                // notify-and-write steps.
                if (_codigo != value)
                {
                    this.ReportPropertyChanging("codigo");
                    this._codigo = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("codigo");
                }
            }
        }
        private global::System.String _codigo;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                this.ReportPropertyChanging("descripcion");
                this._descripcion = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("descripcion");
            }
        }
        private global::System.String _descripcion;

        /// <summary>
        /// A required string stored as given; this class does not read or interpret its contents.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String interpretador
        {
            get
            {
                return _interpretador;
            }
            set
            {
                this.ReportPropertyChanging("interpretador");
                this._interpretador = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("interpretador");
            }
        }
        private global::System.String _interpretador;

        #endregion

    }
}
