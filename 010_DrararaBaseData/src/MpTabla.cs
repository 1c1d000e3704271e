/*
 * Defines MpTabla, an Entity Framework entity keyed by the pair Nombre and producto. It holds a
 * name, an optional description, two optional text columns, three required flags and two required
 * Int16 ordering values. The factory sets only the seven required columns, so Descrip, Campo1 and
 * Campo2 stay null until set. Every setter reports changing before the write and changed after it,
 * including the two key setters, which have no equality guard.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Drarara.Base.Data
{
    /// <summary>
    /// The EDM attribute maps the class to MasterProfitPro.MpTabla, and IsReference=true makes
    /// repeated references to one instance serialize as a single object.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpTabla")]
    public class MpTabla : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MpTabla object.
        /// </summary>
        /// <param name="nombre">Initial value of the Nombre property.</param>
        /// <param name="actualiza">Initial value of the Actualiza property.</param>
        /// <param name="tablasUse">Initial value of the TablasUse property.</param>
        /// <param name="maneja_Fijo">Initial value of the Maneja_Fijo property.</param>
        /// <param name="order_Del">Initial value of the Order_Del property.</param>
        /// <param name="order_Del1">Initial value of the Order_Del1 property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        public static MpTabla CreateMpTabla(global::System.String nombre, global::System.Boolean actualiza, global::System.Boolean tablasUse, global::System.Boolean maneja_Fijo, global::System.Int16 order_Del, global::System.Int16 order_Del1, global::System.String producto)
        {
            // The setter calls enforce the non-null rule on Nombre and producto here. The three
            // Booleans and two Int16 values cannot be null, so only those two strings can make
            // this call fail.
            MpTabla mpTabla = new MpTabla();
            mpTabla.Nombre = nombre;
            mpTabla.Actualiza = actualiza;
            mpTabla.TablasUse = tablasUse;
            mpTabla.Maneja_Fijo = maneja_Fijo;
            mpTabla.Order_Del = order_Del;
            mpTabla.Order_Del1 = order_Del1;
            mpTabla.producto = producto;
            return mpTabla;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// First part of the composite key; two rows may share a Nombre if their producto differs.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                this.ReportPropertyChanging("Nombre");
                this._Nombre = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nombre");
            }
        }
        private global::System.String _Nombre;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String Descrip
        {
            get
            {
                return _Descrip;
            }
            set
            {
                this.ReportPropertyChanging("Descrip");
                // The true flag allows null, so Descrip, Campo1 and Campo2 can each be cleared
                // back to null.
                this._Descrip = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descrip");
            }
        }
        private global::System.String _Descrip;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String Campo1
        {
            get
            {
                return _Campo1;
            }
            set
            {
                this.ReportPropertyChanging("Campo1");
                this._Campo1 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Campo1");
            }
        }
        private global::System.String _Campo1;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute()]
        public global::System.String Campo2
        {
            get
            {
                return _Campo2;
            }
            set
            {
                this.ReportPropertyChanging("Campo2");
                this._Campo2 = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Campo2");
            }
        }
        private global::System.String _Campo2;

        /// <summary>
        /// The Boolean flags default to false on an instance created with new rather than through
        /// the factory.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean Actualiza
        {
            get
            {
                return _Actualiza;
            }
            set
            {
                this.ReportPropertyChanging("Actualiza");
                this._Actualiza = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Actualiza");
            }
        }
        private global::System.Boolean _Actualiza;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean TablasUse
        {
            get
            {
                return _TablasUse;
            }
            set
            {
                this.ReportPropertyChanging("TablasUse");
                this._TablasUse = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TablasUse");
            }
        }
        private global::System.Boolean _TablasUse;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean Maneja_Fijo
        {
            get
            {
                return _Maneja_Fijo;
            }
            set
            {
                this.ReportPropertyChanging("Maneja_Fijo");
                this._Maneja_Fijo = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Maneja_Fijo");
            }
        }
        private global::System.Boolean _Maneja_Fijo;

        /// <summary>
        /// An Int16 holds -32768 to 32767. A caller holding a wider int must narrow it before it
        /// reaches this setter, and the setter itself does no range check.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int16 Order_Del
        {
            get
            {
                return _Order_Del;
            }
            set
            {
                this.ReportPropertyChanging("Order_Del");
                this._Order_Del = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Order_Del");
            }
        }
        private global::System.Int16 _Order_Del;

        /// <summary>
        /// Separate from Order_Del; nothing here relates the two values or keeps them distinct.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int16 Order_Del1
        {
            get
            {
                return _Order_Del1;
            }
            set
            {
                this.ReportPropertyChanging("Order_Del1");
                this._Order_Del1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Order_Del1");
            }
        }
        private global::System.Int16 _Order_Del1;

        /// <summary>
        /// Second part of the composite key; the false flag refuses a null value.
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
