using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Drarara.Base.Data
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpExtDat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MpExtDat : EntityObject
    {
        #region Fábrica
        
        /// <summary>
        /// Create a new MpExtDat object.
        /// </summary>
        /// <param name="co_extdat">Initial value of the co_extdat property.</param>
        /// <param name="des_extdat">Initial value of the des_extdat property.</param>
        /// <param name="extraer">Initial value of the extraer property.</param>
        /// <param name="generar">Initial value of the generar property.</param>
        /// <param name="f_fecha">Initial value of the f_fecha property.</param>
        /// <param name="f_emple">Initial value of the f_emple property.</param>
        /// <param name="f_depart">Initial value of the f_depart property.</param>
        /// <param name="f_cont">Initial value of the f_cont property.</param>
        /// <param name="f_ubicacion">Initial value of the f_ubicacion property.</param>
        /// <param name="f_cargo">Initial value of the f_cargo property.</param>
        /// <param name="f_filtro2">Initial value of the f_filtro2 property.</param>
        /// <param name="f_filtro3">Initial value of the f_filtro3 property.</param>
        /// <param name="f_filtro4">Initial value of the f_filtro4 property.</param>
        /// <param name="f_filtro5">Initial value of the f_filtro5 property.</param>
        /// <param name="f_filtro6">Initial value of the f_filtro6 property.</param>
        /// <param name="f_filtro7">Initial value of the f_filtro7 property.</param>
        /// <param name="f_filtro8">Initial value of the f_filtro8 property.</param>
        /// <param name="f_filtro9">Initial value of the f_filtro9 property.</param>
        /// <param name="f_filtro10">Initial value of the f_filtro10 property.</param>
        /// <param name="f_filtro11">Initial value of the f_filtro11 property.</param>
        /// <param name="f_filtro12">Initial value of the f_filtro12 property.</param>
        /// <param name="f_filtro13">Initial value of the f_filtro13 property.</param>
        /// <param name="f_filtro14">Initial value of the f_filtro14 property.</param>
        /// <param name="f_filtro15">Initial value of the f_filtro15 property.</param>
        /// <param name="f_filtro16">Initial value of the f_filtro16 property.</param>
        /// <param name="f_filtro17">Initial value of the f_filtro17 property.</param>
        /// <param name="f_filtro18">Initial value of the f_filtro18 property.</param>
        /// <param name="f_filtro19">Initial value of the f_filtro19 property.</param>
        /// <param name="f_filtro20">Initial value of the f_filtro20 property.</param>
        /// <param name="sol_ruta">Initial value of the sol_ruta property.</param>
        /// <param name="nom_sug">Initial value of the nom_sug property.</param>
        /// <param name="ruta_def">Initial value of the ruta_def property.</param>
        /// <param name="concatenar">Initial value of the concatenar property.</param>
        /// <param name="tip_concat">Initial value of the tip_concat property.</param>
        /// <param name="deshabilitado">Initial value of the deshabilitado property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        public static MpExtDat CreateMpExtDat(global::System.String co_extdat, global::System.String des_extdat, global::System.String extraer, global::System.String generar, global::System.Boolean f_fecha, global::System.Boolean f_emple, global::System.Boolean f_depart, global::System.Boolean f_cont, global::System.Boolean f_ubicacion, global::System.Boolean f_cargo, global::System.Boolean f_filtro2, global::System.Boolean f_filtro3, global::System.Boolean f_filtro4, global::System.Boolean f_filtro5, global::System.Boolean f_filtro6, global::System.Boolean f_filtro7, global::System.Boolean f_filtro8, global::System.Boolean f_filtro9, global::System.Boolean f_filtro10, global::System.Boolean f_filtro11, global::System.Boolean f_filtro12, global::System.Boolean f_filtro13, global::System.Boolean f_filtro14, global::System.Boolean f_filtro15, global::System.Boolean f_filtro16, global::System.Boolean f_filtro17, global::System.Boolean f_filtro18, global::System.Boolean f_filtro19, global::System.Boolean f_filtro20, global::System.Boolean sol_ruta, global::System.String nom_sug, global::System.String ruta_def, global::System.Boolean concatenar, global::System.Int32 tip_concat, global::System.Boolean deshabilitado, global::System.String producto)
        {
            MpExtDat mpExtDat = new MpExtDat();
            mpExtDat.co_extdat = co_extdat;
            mpExtDat.des_extdat = des_extdat;
            mpExtDat.extraer = extraer;
            mpExtDat.generar = generar;
            mpExtDat.f_fecha = f_fecha;
            mpExtDat.f_emple = f_emple;
            mpExtDat.f_depart = f_depart;
            mpExtDat.f_cont = f_cont;
            mpExtDat.f_ubicacion = f_ubicacion;
            mpExtDat.f_cargo = f_cargo;
            mpExtDat.f_filtro2 = f_filtro2;
            mpExtDat.f_filtro3 = f_filtro3;
            mpExtDat.f_filtro4 = f_filtro4;
            mpExtDat.f_filtro5 = f_filtro5;
            mpExtDat.f_filtro6 = f_filtro6;
            mpExtDat.f_filtro7 = f_filtro7;
            mpExtDat.f_filtro8 = f_filtro8;
            mpExtDat.f_filtro9 = f_filtro9;
            mpExtDat.f_filtro10 = f_filtro10;
            mpExtDat.f_filtro11 = f_filtro11;
            mpExtDat.f_filtro12 = f_filtro12;
            mpExtDat.f_filtro13 = f_filtro13;
            mpExtDat.f_filtro14 = f_filtro14;
            mpExtDat.f_filtro15 = f_filtro15;
            mpExtDat.f_filtro16 = f_filtro16;
            mpExtDat.f_filtro17 = f_filtro17;
            mpExtDat.f_filtro18 = f_filtro18;
            mpExtDat.f_filtro19 = f_filtro19;
            mpExtDat.f_filtro20 = f_filtro20;
            mpExtDat.sol_ruta = sol_ruta;
            mpExtDat.nom_sug = nom_sug;
            mpExtDat.ruta_def = ruta_def;
            mpExtDat.concatenar = concatenar;
            mpExtDat.tip_concat = tip_concat;
            mpExtDat.deshabilitado = deshabilitado;
            mpExtDat.producto = producto;
            return mpExtDat;
        }
        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String co_extdat
        {
            get
            {
                return _co_extdat;
            }
            set
            {
                Onco_extdatChanging(value);
                ReportPropertyChanging("co_extdat");
                _co_extdat = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("co_extdat");
                Onco_extdatChanged();
            }
        }
        private global::System.String _co_extdat;
        partial void Onco_extdatChanging(global::System.String value);
        partial void Onco_extdatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String des_extdat
        {
            get
            {
                return _des_extdat;
            }
            set
            {
                Ondes_extdatChanging(value);
                ReportPropertyChanging("des_extdat");
                _des_extdat = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("des_extdat");
                Ondes_extdatChanged();
            }
        }
        private global::System.String _des_extdat;
        partial void Ondes_extdatChanging(global::System.String value);
        partial void Ondes_extdatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String extraer
        {
            get
            {
                return _extraer;
            }
            set
            {
                OnextraerChanging(value);
                ReportPropertyChanging("extraer");
                _extraer = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("extraer");
                OnextraerChanged();
            }
        }
        private global::System.String _extraer;
        partial void OnextraerChanging(global::System.String value);
        partial void OnextraerChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String generar
        {
            get
            {
                return _generar;
            }
            set
            {
                OngenerarChanging(value);
                ReportPropertyChanging("generar");
                _generar = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("generar");
                OngenerarChanged();
            }
        }
        private global::System.String _generar;
        partial void OngenerarChanging(global::System.String value);
        partial void OngenerarChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_fecha
        {
            get
            {
                return _f_fecha;
            }
            set
            {
                Onf_fechaChanging(value);
                ReportPropertyChanging("f_fecha");
                _f_fecha = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_fecha");
                Onf_fechaChanged();
            }
        }
        private global::System.Boolean _f_fecha;
        partial void Onf_fechaChanging(global::System.Boolean value);
        partial void Onf_fechaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_emple
        {
            get
            {
                return _f_emple;
            }
            set
            {
                Onf_empleChanging(value);
                ReportPropertyChanging("f_emple");
                _f_emple = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_emple");
                Onf_empleChanged();
            }
        }
        private global::System.Boolean _f_emple;
        partial void Onf_empleChanging(global::System.Boolean value);
        partial void Onf_empleChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_depart
        {
            get
            {
                return _f_depart;
            }
            set
            {
                Onf_departChanging(value);
                ReportPropertyChanging("f_depart");
                _f_depart = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_depart");
                Onf_departChanged();
            }
        }
        private global::System.Boolean _f_depart;
        partial void Onf_departChanging(global::System.Boolean value);
        partial void Onf_departChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_cont
        {
            get
            {
                return _f_cont;
            }
            set
            {
                Onf_contChanging(value);
                ReportPropertyChanging("f_cont");
                _f_cont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_cont");
                Onf_contChanged();
            }
        }
        private global::System.Boolean _f_cont;
        partial void Onf_contChanging(global::System.Boolean value);
        partial void Onf_contChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_ubicacion
        {
            get
            {
                return _f_ubicacion;
            }
            set
            {
                Onf_ubicacionChanging(value);
                ReportPropertyChanging("f_ubicacion");
                _f_ubicacion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_ubicacion");
                Onf_ubicacionChanged();
            }
        }
        private global::System.Boolean _f_ubicacion;
        partial void Onf_ubicacionChanging(global::System.Boolean value);
        partial void Onf_ubicacionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_cargo
        {
            get
            {
                return _f_cargo;
            }
            set
            {
                Onf_cargoChanging(value);
                ReportPropertyChanging("f_cargo");
                _f_cargo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_cargo");
                Onf_cargoChanged();
            }
        }
        private global::System.Boolean _f_cargo;
        partial void Onf_cargoChanging(global::System.Boolean value);
        partial void Onf_cargoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro2
        {
            get
            {
                return _f_filtro2;
            }
            set
            {
                Onf_filtro2Changing(value);
                ReportPropertyChanging("f_filtro2");
                _f_filtro2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro2");
                Onf_filtro2Changed();
            }
        }
        private global::System.Boolean _f_filtro2;
        partial void Onf_filtro2Changing(global::System.Boolean value);
        partial void Onf_filtro2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro3
        {
            get
            {
                return _f_filtro3;
            }
            set
            {
                Onf_filtro3Changing(value);
                ReportPropertyChanging("f_filtro3");
                _f_filtro3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro3");
                Onf_filtro3Changed();
            }
        }
        private global::System.Boolean _f_filtro3;
        partial void Onf_filtro3Changing(global::System.Boolean value);
        partial void Onf_filtro3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro4
        {
            get
            {
                return _f_filtro4;
            }
            set
            {
                Onf_filtro4Changing(value);
                ReportPropertyChanging("f_filtro4");
                _f_filtro4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro4");
                Onf_filtro4Changed();
            }
        }
        private global::System.Boolean _f_filtro4;
        partial void Onf_filtro4Changing(global::System.Boolean value);
        partial void Onf_filtro4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro5
        {
            get
            {
                return _f_filtro5;
            }
            set
            {
                Onf_filtro5Changing(value);
                ReportPropertyChanging("f_filtro5");
                _f_filtro5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro5");
                Onf_filtro5Changed();
            }
        }
        private global::System.Boolean _f_filtro5;
        partial void Onf_filtro5Changing(global::System.Boolean value);
        partial void Onf_filtro5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro6
        {
            get
            {
                return _f_filtro6;
            }
            set
            {
                Onf_filtro6Changing(value);
                ReportPropertyChanging("f_filtro6");
                _f_filtro6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro6");
                Onf_filtro6Changed();
            }
        }
        private global::System.Boolean _f_filtro6;
        partial void Onf_filtro6Changing(global::System.Boolean value);
        partial void Onf_filtro6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro7
        {
            get
            {
                return _f_filtro7;
            }
            set
            {
                Onf_filtro7Changing(value);
                ReportPropertyChanging("f_filtro7");
                _f_filtro7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro7");
                Onf_filtro7Changed();
            }
        }
        private global::System.Boolean _f_filtro7;
        partial void Onf_filtro7Changing(global::System.Boolean value);
        partial void Onf_filtro7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro8
        {
            get
            {
                return _f_filtro8;
            }
            set
            {
                Onf_filtro8Changing(value);
                ReportPropertyChanging("f_filtro8");
                _f_filtro8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro8");
                Onf_filtro8Changed();
            }
        }
        private global::System.Boolean _f_filtro8;
        partial void Onf_filtro8Changing(global::System.Boolean value);
        partial void Onf_filtro8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro9
        {
            get
            {
                return _f_filtro9;
            }
            set
            {
                Onf_filtro9Changing(value);
                ReportPropertyChanging("f_filtro9");
                _f_filtro9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro9");
                Onf_filtro9Changed();
            }
        }
        private global::System.Boolean _f_filtro9;
        partial void Onf_filtro9Changing(global::System.Boolean value);
        partial void Onf_filtro9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro10
        {
            get
            {
                return _f_filtro10;
            }
            set
            {
                Onf_filtro10Changing(value);
                ReportPropertyChanging("f_filtro10");
                _f_filtro10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro10");
                Onf_filtro10Changed();
            }
        }
        private global::System.Boolean _f_filtro10;
        partial void Onf_filtro10Changing(global::System.Boolean value);
        partial void Onf_filtro10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro11
        {
            get
            {
                return _f_filtro11;
            }
            set
            {
                Onf_filtro11Changing(value);
                ReportPropertyChanging("f_filtro11");
                _f_filtro11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro11");
                Onf_filtro11Changed();
            }
        }
        private global::System.Boolean _f_filtro11;
        partial void Onf_filtro11Changing(global::System.Boolean value);
        partial void Onf_filtro11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro12
        {
            get
            {
                return _f_filtro12;
            }
            set
            {
                Onf_filtro12Changing(value);
                ReportPropertyChanging("f_filtro12");
                _f_filtro12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro12");
                Onf_filtro12Changed();
            }
        }
        private global::System.Boolean _f_filtro12;
        partial void Onf_filtro12Changing(global::System.Boolean value);
        partial void Onf_filtro12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro13
        {
            get
            {
                return _f_filtro13;
            }
            set
            {
                Onf_filtro13Changing(value);
                ReportPropertyChanging("f_filtro13");
                _f_filtro13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro13");
                Onf_filtro13Changed();
            }
        }
        private global::System.Boolean _f_filtro13;
        partial void Onf_filtro13Changing(global::System.Boolean value);
        partial void Onf_filtro13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro14
        {
            get
            {
                return _f_filtro14;
            }
            set
            {
                Onf_filtro14Changing(value);
                ReportPropertyChanging("f_filtro14");
                _f_filtro14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro14");
                Onf_filtro14Changed();
            }
        }
        private global::System.Boolean _f_filtro14;
        partial void Onf_filtro14Changing(global::System.Boolean value);
        partial void Onf_filtro14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro15
        {
            get
            {
                return _f_filtro15;
            }
            set
            {
                Onf_filtro15Changing(value);
                ReportPropertyChanging("f_filtro15");
                _f_filtro15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro15");
                Onf_filtro15Changed();
            }
        }
        private global::System.Boolean _f_filtro15;
        partial void Onf_filtro15Changing(global::System.Boolean value);
        partial void Onf_filtro15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro16
        {
            get
            {
                return _f_filtro16;
            }
            set
            {
                Onf_filtro16Changing(value);
                ReportPropertyChanging("f_filtro16");
                _f_filtro16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro16");
                Onf_filtro16Changed();
            }
        }
        private global::System.Boolean _f_filtro16;
        partial void Onf_filtro16Changing(global::System.Boolean value);
        partial void Onf_filtro16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro17
        {
            get
            {
                return _f_filtro17;
            }
            set
            {
                Onf_filtro17Changing(value);
                ReportPropertyChanging("f_filtro17");
                _f_filtro17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro17");
                Onf_filtro17Changed();
            }
        }
        private global::System.Boolean _f_filtro17;
        partial void Onf_filtro17Changing(global::System.Boolean value);
        partial void Onf_filtro17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro18
        {
            get
            {
                return _f_filtro18;
            }
            set
            {
                Onf_filtro18Changing(value);
                ReportPropertyChanging("f_filtro18");
                _f_filtro18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro18");
                Onf_filtro18Changed();
            }
        }
        private global::System.Boolean _f_filtro18;
        partial void Onf_filtro18Changing(global::System.Boolean value);
        partial void Onf_filtro18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro19
        {
            get
            {
                return _f_filtro19;
            }
            set
            {
                Onf_filtro19Changing(value);
                ReportPropertyChanging("f_filtro19");
                _f_filtro19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro19");
                Onf_filtro19Changed();
            }
        }
        private global::System.Boolean _f_filtro19;
        partial void Onf_filtro19Changing(global::System.Boolean value);
        partial void Onf_filtro19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean f_filtro20
        {
            get
            {
                return _f_filtro20;
            }
            set
            {
                Onf_filtro20Changing(value);
                ReportPropertyChanging("f_filtro20");
                _f_filtro20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_filtro20");
                Onf_filtro20Changed();
            }
        }
        private global::System.Boolean _f_filtro20;
        partial void Onf_filtro20Changing(global::System.Boolean value);
        partial void Onf_filtro20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean sol_ruta
        {
            get
            {
                return _sol_ruta;
            }
            set
            {
                Onsol_rutaChanging(value);
                ReportPropertyChanging("sol_ruta");
                _sol_ruta = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sol_ruta");
                Onsol_rutaChanged();
            }
        }
        private global::System.Boolean _sol_ruta;
        partial void Onsol_rutaChanging(global::System.Boolean value);
        partial void Onsol_rutaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nom_sug
        {
            get
            {
                return _nom_sug;
            }
            set
            {
                Onnom_sugChanging(value);
                ReportPropertyChanging("nom_sug");
                _nom_sug = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nom_sug");
                Onnom_sugChanged();
            }
        }
        private global::System.String _nom_sug;
        partial void Onnom_sugChanging(global::System.String value);
        partial void Onnom_sugChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ruta_def
        {
            get
            {
                return _ruta_def;
            }
            set
            {
                Onruta_defChanging(value);
                ReportPropertyChanging("ruta_def");
                _ruta_def = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ruta_def");
                Onruta_defChanged();
            }
        }
        private global::System.String _ruta_def;
        partial void Onruta_defChanging(global::System.String value);
        partial void Onruta_defChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean concatenar
        {
            get
            {
                return _concatenar;
            }
            set
            {
                OnconcatenarChanging(value);
                ReportPropertyChanging("concatenar");
                _concatenar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("concatenar");
                OnconcatenarChanged();
            }
        }
        private global::System.Boolean _concatenar;
        partial void OnconcatenarChanging(global::System.Boolean value);
        partial void OnconcatenarChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tip_concat
        {
            get
            {
                return _tip_concat;
            }
            set
            {
                Ontip_concatChanging(value);
                ReportPropertyChanging("tip_concat");
                _tip_concat = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tip_concat");
                Ontip_concatChanged();
            }
        }
        private global::System.Int32 _tip_concat;
        partial void Ontip_concatChanging(global::System.Int32 value);
        partial void Ontip_concatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean deshabilitado
        {
            get
            {
                return _deshabilitado;
            }
            set
            {
                OndeshabilitadoChanging(value);
                ReportPropertyChanging("deshabilitado");
                _deshabilitado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("deshabilitado");
                OndeshabilitadoChanged();
            }
        }
        private global::System.Boolean _deshabilitado;
        partial void OndeshabilitadoChanging(global::System.Boolean value);
        partial void OndeshabilitadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String producto
        {
            get
            {
                return _producto;
            }
            set
            {
                OnproductoChanging(value);
                ReportPropertyChanging("producto");
                _producto = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("producto");
                OnproductoChanged();
            }
        }
        private global::System.String _producto;
        partial void OnproductoChanging(global::System.String value);
        partial void OnproductoChanged();
        #endregion

    
        #region Propiedades de Navegación
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpExtDatCamp_MpExtDat", "MpExtDatCamp")]
        public EntityCollection<MpExtDatCamp> MpExtDatCamp
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpExtDatCamp>("MasterProfitPro.FK_MpExtDatCamp_MpExtDat", "MpExtDatCamp");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpExtDatCamp>("MasterProfitPro.FK_MpExtDatCamp_MpExtDat", "MpExtDatCamp", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpHistExtDat_MpExtDat", "MpHistExtDat")]
        public EntityCollection<MpHistExtDat> MpHistExtDat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MpHistExtDat>("MasterProfitPro.FK_MpHistExtDat_MpExtDat", "MpHistExtDat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MpHistExtDat>("MasterProfitPro.FK_MpHistExtDat_MpExtDat", "MpHistExtDat", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpExtDatCamp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MpExtDatCamp : EntityObject
    {
        #region Fábrica
        
        /// <summary>
        /// Create a new MpExtDatCamp object.
        /// </summary>
        /// <param name="co_extdat">Initial value of the co_extdat property.</param>
        /// <param name="parametro">Initial value of the parametro property.</param>
        /// <param name="tipo">Initial value of the tipo property.</param>
        /// <param name="longitud">Initial value of the longitud property.</param>
        /// <param name="obligatorio">Initial value of the obligatorio property.</param>
        /// <param name="val_defecto">Initial value of the val_defecto property.</param>
        /// <param name="ing_usuario">Initial value of the ing_usuario property.</param>
        /// <param name="irservidor">Initial value of the irservidor property.</param>
        /// <param name="irgenerador">Initial value of the irgenerador property.</param>
        public static MpExtDatCamp CreateMpExtDatCamp(global::System.String co_extdat, global::System.String parametro, global::System.String tipo, global::System.Int32 longitud, global::System.Boolean obligatorio, global::System.String val_defecto, global::System.Boolean ing_usuario, global::System.Boolean irservidor, global::System.Boolean irgenerador)
        {
            MpExtDatCamp mpExtDatCamp = new MpExtDatCamp();
            mpExtDatCamp.co_extdat = co_extdat;
            mpExtDatCamp.parametro = parametro;
            mpExtDatCamp.tipo = tipo;
            mpExtDatCamp.longitud = longitud;
            mpExtDatCamp.obligatorio = obligatorio;
            mpExtDatCamp.val_defecto = val_defecto;
            mpExtDatCamp.ing_usuario = ing_usuario;
            mpExtDatCamp.irservidor = irservidor;
            mpExtDatCamp.irgenerador = irgenerador;
            return mpExtDatCamp;
        }
        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String co_extdat
        {
            get
            {
                return _co_extdat;
            }
            set
            {
                Onco_extdatChanging(value);
                ReportPropertyChanging("co_extdat");
                _co_extdat = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("co_extdat");
                Onco_extdatChanged();
            }
        }
        private global::System.String _co_extdat;
        partial void Onco_extdatChanging(global::System.String value);
        partial void Onco_extdatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String parametro
        {
            get
            {
                return _parametro;
            }
            set
            {
                OnparametroChanging(value);
                ReportPropertyChanging("parametro");
                _parametro = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("parametro");
                OnparametroChanged();
            }
        }
        private global::System.String _parametro;
        partial void OnparametroChanging(global::System.String value);
        partial void OnparametroChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                OndescripcionChanging(value);
                ReportPropertyChanging("descripcion");
                _descripcion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descripcion");
                OndescripcionChanged();
            }
        }
        private global::System.String _descripcion;
        partial void OndescripcionChanging(global::System.String value);
        partial void OndescripcionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                OntipoChanging(value);
                ReportPropertyChanging("tipo");
                _tipo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tipo");
                OntipoChanged();
            }
        }
        private global::System.String _tipo;
        partial void OntipoChanging(global::System.String value);
        partial void OntipoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 longitud
        {
            get
            {
                return _longitud;
            }
            set
            {
                OnlongitudChanging(value);
                ReportPropertyChanging("longitud");
                _longitud = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("longitud");
                OnlongitudChanged();
            }
        }
        private global::System.Int32 _longitud;
        partial void OnlongitudChanging(global::System.Int32 value);
        partial void OnlongitudChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean obligatorio
        {
            get
            {
                return _obligatorio;
            }
            set
            {
                OnobligatorioChanging(value);
                ReportPropertyChanging("obligatorio");
                _obligatorio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("obligatorio");
                OnobligatorioChanged();
            }
        }
        private global::System.Boolean _obligatorio;
        partial void OnobligatorioChanging(global::System.Boolean value);
        partial void OnobligatorioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String val_defecto
        {
            get
            {
                return _val_defecto;
            }
            set
            {
                Onval_defectoChanging(value);
                ReportPropertyChanging("val_defecto");
                _val_defecto = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("val_defecto");
                Onval_defectoChanged();
            }
        }
        private global::System.String _val_defecto;
        partial void Onval_defectoChanging(global::System.String value);
        partial void Onval_defectoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ing_usuario
        {
            get
            {
                return _ing_usuario;
            }
            set
            {
                Oning_usuarioChanging(value);
                ReportPropertyChanging("ing_usuario");
                _ing_usuario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ing_usuario");
                Oning_usuarioChanged();
            }
        }
        private global::System.Boolean _ing_usuario;
        partial void Oning_usuarioChanging(global::System.Boolean value);
        partial void Oning_usuarioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean irservidor
        {
            get
            {
                return _irservidor;
            }
            set
            {
                OnirservidorChanging(value);
                ReportPropertyChanging("irservidor");
                _irservidor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("irservidor");
                OnirservidorChanged();
            }
        }
        private global::System.Boolean _irservidor;
        partial void OnirservidorChanging(global::System.Boolean value);
        partial void OnirservidorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean irgenerador
        {
            get
            {
                return _irgenerador;
            }
            set
            {
                OnirgeneradorChanging(value);
                ReportPropertyChanging("irgenerador");
                _irgenerador = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("irgenerador");
                OnirgeneradorChanged();
            }
        }
        private global::System.Boolean _irgenerador;
        partial void OnirgeneradorChanging(global::System.Boolean value);
        partial void OnirgeneradorChanged();
        #endregion

    
        #region Propiedades de Navegación
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("MasterProfitPro", "FK_MpExtDatCamp_MpExtDat", "MpExtDat")]
        public MpExtDat MpExtDat
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpExtDat>("MasterProfitPro.FK_MpExtDatCamp_MpExtDat", "MpExtDat").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpExtDat>("MasterProfitPro.FK_MpExtDatCamp_MpExtDat", "MpExtDat").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<MpExtDat> MpExtDatReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MpExtDat>("MasterProfitPro.FK_MpExtDatCamp_MpExtDat", "MpExtDat");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MpExtDat>("MasterProfitPro.FK_MpExtDatCamp_MpExtDat", "MpExtDat", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="MasterProfitPro", Name="MpFijo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MpFijo : EntityObject
    {
        #region Fábrica
        
        /// <summary>
        /// Create a new MpFijo object.
        /// </summary>
        /// <param name="co_fijo">Initial value of the co_fijo property.</param>
        /// <param name="co_grupo">Initial value of the co_grupo property.</param>
        /// <param name="orden">Initial value of the orden property.</param>
        /// <param name="desc_fijo">Initial value of the desc_fijo property.</param>
        /// <param name="producto">Initial value of the producto property.</param>
        public static MpFijo CreateMpFijo(global::System.String co_fijo, global::System.String co_grupo, global::System.Int32 orden, global::System.String desc_fijo, global::System.String producto)
        {
            MpFijo mpFijo = new MpFijo();
            mpFijo.co_fijo = co_fijo;
            mpFijo.co_grupo = co_grupo;
            mpFijo.orden = orden;
            mpFijo.desc_fijo = desc_fijo;
            mpFijo.producto = producto;
            return mpFijo;
        }
        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String co_fijo
        {
            get
            {
                return _co_fijo;
            }
            set
            {
                Onco_fijoChanging(value);
                ReportPropertyChanging("co_fijo");
                _co_fijo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("co_fijo");
                Onco_fijoChanged();
            }
        }
        private global::System.String _co_fijo;
        partial void Onco_fijoChanging(global::System.String value);
        partial void Onco_fijoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String co_grupo
        {
            get
            {
                return _co_grupo;
            }
            set
            {
                Onco_grupoChanging(value);
                ReportPropertyChanging("co_grupo");
                _co_grupo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("co_grupo");
                Onco_grupoChanged();
            }
        }
        private global::System.String _co_grupo;
        partial void Onco_grupoChanging(global::System.String value);
        partial void Onco_grupoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 orden
        {
            get
            {
                return _orden;
            }
            set
            {
                OnordenChanging(value);
                ReportPropertyChanging("orden");
                _orden = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("orden");
                OnordenChanged();
            }
        }
        private global::System.Int32 _orden;
        partial void OnordenChanging(global::System.Int32 value);
        partial void OnordenChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String desc_fijo
        {
            get
            {
                return _desc_fijo;
            }
            set
            {
                Ondesc_fijoChanging(value);
                ReportPropertyChanging("desc_fijo");
                _desc_fijo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("desc_fijo");
                Ondesc_fijoChanged();
            }
        }
        private global::System.String _desc_fijo;
        partial void Ondesc_fijoChanging(global::System.String value);
        partial void Ondesc_fijoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                OnproductoChanging(value);
                ReportPropertyChanging("producto");
                _producto = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("producto");
                OnproductoChanged();
            }
        }
        private global::System.String _producto;
        partial void OnproductoChanging(global::System.String value);
        partial void OnproductoChanged();
        #endregion

    }

    #endregion
    
}
