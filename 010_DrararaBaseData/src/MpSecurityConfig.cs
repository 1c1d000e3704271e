/*
 * Defines MpSecurityConfig, an Entity Framework entity keyed only by producto, so there is at most
 * one row of these integer, boolean and message settings per product value. The factory fills all
 * ten columns, every one of which is non-nullable, through the setters. Each setter raises
 * ReportPropertyChanging and ReportPropertyChanged around its write so EntityObject tracking
 * records the modification. Only the producto setter skips both calls when the value is unchanged.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Drarara.Base.Data
{
    /// <summary>
    /// IsReference=true keeps a shared instance as one object when it is serialized by the data
    /// contract serializer. The EDM attribute binds the class to MasterProfitPro.MpSecurityConfig.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpSecurityConfig")]
    public class MpSecurityConfig : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MpSecurityConfig object.
        /// </summary>
        /// <param name="producto">Initial value of the producto property.</param>
        /// <param name="nro_intentos">Initial value of the Nro_intentos property.</param>
        /// <param name="vencimiento">Initial value of the Vencimiento property.</param>
        /// <param name="inactividad">Initial value of the Inactividad property.</param>
        /// <param name="dias_venci">Initial value of the Dias_venci property.</param>
        /// <param name="dias_inact">Initial value of the Dias_inact property.</param>
        /// <param name="mensaje">Initial value of the Mensaje property.</param>
        /// <param name="lapso">Initial value of the Lapso property.</param>
        /// <param name="espera">Initial value of the Espera property.</param>
        /// <param name="aD">Initial value of the AD property.</param>
        public static MpSecurityConfig CreateMpSecurityConfig(global::System.String producto, global::System.Int32 nro_intentos, global::System.Boolean vencimiento, global::System.Boolean inactividad, global::System.Int32 dias_venci, global::System.Int32 dias_inact, global::System.String mensaje, global::System.Int32 lapso, global::System.Int32 espera, global::System.Boolean aD)
        {
            // Every property is required, so the factory is the way to get a fully populated
            // instance. The producto and Mensaje setters check for null during these assignments.
            MpSecurityConfig mpSecurityConfig = new MpSecurityConfig();
            mpSecurityConfig.producto = producto;
            mpSecurityConfig.Nro_intentos = nro_intentos;
            mpSecurityConfig.Vencimiento = vencimiento;
            mpSecurityConfig.Inactividad = inactividad;
            mpSecurityConfig.Dias_venci = dias_venci;
            mpSecurityConfig.Dias_inact = dias_inact;
            mpSecurityConfig.Mensaje = mensaje;
            mpSecurityConfig.Lapso = lapso;
            mpSecurityConfig.Espera = espera;
            mpSecurityConfig.AD = aD;
            return mpSecurityConfig;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// The sole entity key property.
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
                // Equality guard: assigning the value already held does nothing, so no change
                // notification is raised and the property is not marked modified. The string !=
                // operator compares by content, so an equal string from another source is also
                // treated as unchanged.
                if (_producto != value)
                {
                    this.ReportPropertyChanging("producto");
                    this._producto = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("producto");
                }
            }
        }
        private global::System.String _producto;

        /// <summary>
        /// Int32 setters here have no range check, so zero or a negative count is stored as given.
        /// Unlike producto, the setter notifies even when the same number is assigned again.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 Nro_intentos
        {
            get
            {
                return _Nro_intentos;
            }
            set
            {
                this.ReportPropertyChanging("Nro_intentos");
                this._Nro_intentos = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Nro_intentos");
            }
        }
        private global::System.Int32 _Nro_intentos;

        /// <summary>
        /// Vencimiento and Dias_venci, and Inactividad and Dias_inact, are stored independently.
        /// Nothing here requires a count when a flag is set, or clears the count when the flag is
        /// unset.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean Vencimiento
        {
            get
            {
                return _Vencimiento;
            }
            set
            {
                this.ReportPropertyChanging("Vencimiento");
                this._Vencimiento = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Vencimiento");
            }
        }
        private global::System.Boolean _Vencimiento;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean Inactividad
        {
            get
            {
                return _Inactividad;
            }
            set
            {
                this.ReportPropertyChanging("Inactividad");
                this._Inactividad = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Inactividad");
            }
        }
        private global::System.Boolean _Inactividad;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 Dias_venci
        {
            get
            {
                return _Dias_venci;
            }
            set
            {
                this.ReportPropertyChanging("Dias_venci");
                this._Dias_venci = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Dias_venci");
            }
        }
        private global::System.Int32 _Dias_venci;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 Dias_inact
        {
            get
            {
                return _Dias_inact;
            }
            set
            {
                this.ReportPropertyChanging("Dias_inact");
                this._Dias_inact = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Dias_inact");
            }
        }
        private global::System.Int32 _Dias_inact;

        /// <summary>
        /// Required string: the false flag refuses null, but an empty message is accepted.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.String Mensaje
        {
            get
            {
                return _Mensaje;
            }
            set
            {
                this.ReportPropertyChanging("Mensaje");
                this._Mensaje = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Mensaje");
            }
        }
        private global::System.String _Mensaje;

        /// <summary>
        /// Lapso and Espera are plain integers, and this class applies no unit or range to them.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 Lapso
        {
            get
            {
                return _Lapso;
            }
            set
            {
                this.ReportPropertyChanging("Lapso");
                this._Lapso = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Lapso");
            }
        }
        private global::System.Int32 _Lapso;

        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Int32 Espera
        {
            get
            {
                return _Espera;
            }
            set
            {
                this.ReportPropertyChanging("Espera");
                this._Espera = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Espera");
            }
        }
        private global::System.Int32 _Espera;

        /// <summary>
        /// The literal passed to both notifications must stay exactly "AD" so that it matches this
        /// property's name.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(IsNullable=false)]
        public global::System.Boolean AD
        {
            get
            {
                return _AD;
            }
            set
            {
                this.ReportPropertyChanging("AD");
                this._AD = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AD");
            }
        }
        private global::System.Boolean _AD;

        #endregion
    }
}
