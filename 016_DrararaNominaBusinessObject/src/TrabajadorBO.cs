/*
 * Models one worker row of table SNEMPLE. Nearly every persisted value lives in an inner
 * UTrabajador object, and the attributed properties forward reads and writes to it, mostly raising
 * PropertyChanged when a write changes the stored value. Loads, navigation, saves, next-code
 * lookups and concept reassignment each go through a remote Trabajador proxy, which IniServicios
 * rebuilds at the start of the method. Keys and objects travel as XML from ConvertirAXml, and
 * replies are strings that objGeneralBOMetodos.Deserializar turns back into objects. Setting
 * FechaEgreso may reset Estatus and Tipo_Egreso, Motivo_Egreso stays empty while FechaEgreso is
 * null, and saving first checks the dates.
 */
namespace Drarara.Nomina.BusinessObject
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Remoting.Metadata;
    using Drarara.Nomina.BusinessObject.TrabajadorServices;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
 	using Drarara.Nomina.Objeto.Usuario;
    using Drarara.Exceptions.Business;
    /// <summary>
    /// Instances are serializable and mapped to table SNEMPLE. The class-level DatabaseColumn names
    /// a 17-character column Campo with no CRUD flags and the constant value cod_emp; every other
    /// mapping is declared on the properties below. TablaBO is closed over PK_TrabajadorBO and this
    /// type itself, so the Armar overrides return TrabajadorBO and take PK_TrabajadorBO keys.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNEMPLE")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 17, CRUD = (int)CRUD.Nothing, ValorCtte = "cod_emp")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TrabajadorBO : TablaBO<PK_TrabajadorBO, TrabajadorBO>, IPKTrabajadorBO, Drarara.Nomina.Objeto.Usuario.ITrabajadorBO
    {
        /// <summary>
        /// Remote proxy used by every service call. It is excluded from serialization, so a
        /// deserialized copy holds null here until IniServicios runs. Each method that reaches the
        /// service calls IniServicios first and never reuses an earlier proxy.
        /// </summary>
        [NonSerialized]
        private Trabajador objServiciosTrabajador;
        /// <summary>
        /// Inner holder for almost every persisted value; the properties below are thin wrappers
        /// over it. Field initializers run before the base constructor, so this object already
        /// exists if base construction touches any property. ObjetoUsuario returns this same
        /// instance, not a copy.
        /// </summary>
        private Drarara.Nomina.Objeto.Usuario.UTrabajador objTrabajador = new Drarara.Nomina.Objeto.Usuario.UTrabajador();
        /// <summary>
        /// Kept on this object only. It is not stored in objTrabajador, and its property carries no
        /// DatabaseColumn, so no column mapping reads it.
        /// </summary>
        private bool liquidacionPorSistema;
        /// <summary>
        /// Starts false as a field default, and ValoresPorDefecto sets it to true. The
        /// ReasignarConceptosPorTrabajador method does not read it.
        /// </summary>
        private bool reasignarconceptos;
        /// <summary>
        /// Runs the base constructor, then clears both key strings through their setters.
        /// </summary>
        public TrabajadorBO()
            :base()
        {
            // Both assignments use the setters. Pk_Cod_Emp raises PropertyChanged only if the
            // inner value was not already empty, and Pk_Cod_Emp_H never raises one.
            this.Pk_Cod_Emp = string.Empty;
            this.Pk_Cod_Emp_H = string.Empty;
        }
        /// <summary>
        /// Hands the key object to the base constructor, then clears the same two key strings as
        /// the parameterless constructor.
        /// </summary>
        public TrabajadorBO(PK_TrabajadorBO objPk_Trabajador)
            : base(objPk_Trabajador)
        {
            // These lines run after base(objPk_Trabajador) returns, so afterwards Pk_Cod_Emp reads
            // as empty whatever key text was passed in.
            this.Pk_Cod_Emp = string.Empty;
            this.Pk_Cod_Emp_H = string.Empty;
        }
        #region Propiedades
        /// <summary>
        /// The property carries two column mappings. Cod_Emp has the Insert, Select and Update
        /// flags; Cod_EmpOri has only the Update flag and sets GetObjectOld. Both are IsPk and 17
        /// characters long. IfCombo index 0 puts it first among the five IfCombo entries, which run
        /// from 0 to 4 over Pk_Cod_Emp, Nombre_Completo, Cedula, FechaIngreso and Co_Cont.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Size = 17)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update, Size = 17)]
        [IfCombo(0, "Código Trabajador")]
        public string Pk_Cod_Emp
        {
            get
            {
                // Reads straight from objTrabajador; this object caches no copy of the value.
                return this.objTrabajador.Pk_Cod_Emp;
            }
            set
            {
                // String != compares content ordinally and case-sensitively. Changing abc to ABC
                // stores the new value and raises PropertyChanged, while setting abc again does
                // nothing. Most forwarding properties below follow this compare, store and notify
                // pattern; the exceptions are noted where they occur.
                if (this.objTrabajador.Pk_Cod_Emp != value)
                {
                    this.objTrabajador.Pk_Cod_Emp = value;
                    // The event names the property as a literal string. It must match the property
                    // name exactly, or listeners bound by name will not refresh.
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp"));
                }
            }
        }
        /// <summary>
        /// Forwards to objTrabajador like the others, but it has no DatabaseColumn and raises no
        /// PropertyChanged when it changes.
        /// </summary>
        public string Pk_Cod_Emp_H
        {
            get
            {
                return this.objTrabajador.Pk_Cod_Emp_H;
            }
            set
            {
                if (this.objTrabajador.Pk_Cod_Emp_H != value)
                {
                    this.objTrabajador.Pk_Cod_Emp_H = value;
                }
            }
        }
        /// <summary>
        /// A plain flag held in liquidacionPorSistema. It raises no event, and the guard only skips
        /// rewriting an identical value. ValoresPorDefecto sets it to false.
        /// </summary>
        public bool LiquidacionPorSistema
        {
            get
            {
                return this.liquidacionPorSistema;
            }
            set
            {
                if (this.liquidacionPorSistema != value)
                {
                    this.liquidacionPorSistema = value;
                }
            }
        }
        /// <summary>
        /// Declared as a 60-character, non-nullable VarChar column. The setter enforces neither the
        /// length nor the null rule, so those checks rest with whatever reads these attributes.
        /// </summary>
        [DatabaseColumn("nombres", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Nombres
        {
            get
            {
                return this.objTrabajador.Nombres;
            }
            set
            {
                if (this.objTrabajador.Nombres != value)
                {
                    this.objTrabajador.Nombres = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Nombres"));
                }
            }
        }
        /// <summary>
        /// Mapped with IsDescripcion and no CRUD flags, unlike Pk_Cod_Emp, which lists Insert,
        /// Select and Update. ValoresPorDefecto does not assign it.
        /// </summary>
        [IfCombo(1, "Nombre del Trabajador")]
        [DatabaseColumn("nombre_completo", ColumnDomain.VarChar, IsDescripcion = true, Size = 95, CRUD = (int)CRUD.Nothing)]
        public string Nombre_Completo
        {
            get
            {
                return this.objTrabajador.Nombre_Completo;
            }
            set
            {
                if (this.objTrabajador.Nombre_Completo != value)
                {
                    this.objTrabajador.Nombre_Completo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Nombre_Completo"));
                }
            }
        }
        /// <summary>
        /// Same 60-character non-nullable mapping as Nombres. No setter here updates
        /// Nombre_Completo when Nombres or Apellidos change; it is held separately in
        /// objTrabajador.
        /// </summary>
        [DatabaseColumn("apellidos", ColumnDomain.VarChar, Size = 60, Nullable = false)]
        public string Apellidos
        {
            get
            {
                return this.objTrabajador.Apellidos;
            }
            set
            {
                if (this.objTrabajador.Apellidos != value)
                {
                    this.objTrabajador.Apellidos = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Apellidos"));
                }
            }
        }
        /// <summary>
        /// IfCombo index 2 of the five entries; the column is a 15-character Char.
        /// </summary>
        [IfCombo(2, "C.I")]
        [DatabaseColumn("ci", ColumnDomain.Char, Nullable = false, Size = 15)]
        public string Cedula
        {
            get
            {
                return this.objTrabajador.Cedula;
            }
            set
            {
                if (this.objTrabajador.Cedula != value)
                {
                    this.objTrabajador.Cedula = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cedula"));
                }
            }
        }
        /// <summary>
        /// RIF, Pasaporte, Libreta_Militar and LugarNacimiento are all mapped non-nullable, yet
        /// ValoresPorDefecto assigns none of them.
        /// </summary>
        [DatabaseColumn("rif", ColumnDomain.Char, Nullable = false, Size = 16)]
        public string RIF
        {
            get
            {
                return this.objTrabajador.RIF;
            }
            set
            {
                if (this.objTrabajador.RIF != value)
                {
                    this.objTrabajador.RIF = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("RIF"));
                }
            }
        }
        /// <summary>
        /// Twelve-character VarChar; the setter applies no format rule.
        /// </summary>
        [DatabaseColumn("pasaporte", ColumnDomain.VarChar, Nullable = false, Size = 12)]
        public string Pasaporte
        {
            get
            {
                return this.objTrabajador.Pasaporte;
            }
            set
            {
                if (this.objTrabajador.Pasaporte != value)
                {
                    this.objTrabajador.Pasaporte = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pasaporte"));
                }
            }
        }
        [DatabaseColumn("lib_militar", ColumnDomain.VarChar, Nullable = false, Size = 12)]
        public string Libreta_Militar
        {
            get
            {
                return this.objTrabajador.Libreta_Militar;
            }
            set
            {
                if (this.objTrabajador.Libreta_Militar != value)
                {
                    this.objTrabajador.Libreta_Militar = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Libreta_Militar"));
                }
            }
        }
        /// <summary>
        /// Held as text even though ValoresPorDefecto gives it the string 0; the column is a
        /// four-character VarChar.
        /// </summary>
        [DatabaseColumn("profesion", ColumnDomain.VarChar, Nullable = false, Size = 4)]
        public string Profesion
        {
            get
            {
                return this.objTrabajador.Profesion;
            }
            set
            {
                if (this.objTrabajador.Profesion != value)
                {
                    this.objTrabajador.Profesion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Profesion"));
                }
            }
        }
        /// <summary>
        /// Integers compare by value, so setting 0 when 0 is stored raises nothing.
        /// ValoresPorDefecto starts it at 0.
        /// </summary>
        [DatabaseColumn("nivel_acad", ColumnDomain.Integer, Nullable = false)]
        public int Nivel_Acad
        {
            get
            {
                return this.objTrabajador.Nivel_Acad;
            }
            set
            {
                if (this.objTrabajador.Nivel_Acad != value)
                {
                    this.objTrabajador.Nivel_Acad = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Nivel_Acad"));
                }
            }
        }
        /// <summary>
        /// Stored as an integer code; ValoresPorDefecto sets 1.
        /// </summary>
        [DatabaseColumn("nac", ColumnDomain.Integer, Nullable = false)]
        public int Nacionalidad
        {
            get
            {
                return this.objTrabajador.Nacionalidad;
            }
            set
            {
                if (this.objTrabajador.Nacionalidad != value)
                {
                    this.objTrabajador.Nacionalidad = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Nacionalidad"));
                }
            }
        }
        /// <summary>
        /// A single char that ValoresPorDefecto sets to M. Char comparison is case-sensitive, so m
        /// after M counts as a change and raises the event.
        /// </summary>
        [DatabaseColumn("sexo", ColumnDomain.Char, Nullable = false, Size = 1)]
        public char Sexo
        {
            get
            {
                return this.objTrabajador.Sexo;
            }
            set
            {
                if (this.objTrabajador.Sexo != value)
                {
                    this.objTrabajador.Sexo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Sexo"));
                }
            }
        }
        /// <summary>
        /// A single char that ValoresPorDefecto sets to S.
        /// </summary>
        [DatabaseColumn("edo_civ", ColumnDomain.Char, Nullable = false, Size = 1)]
        public char EstadoCivil
        {
            get
            {
                return this.objTrabajador.EstadoCivil;
            }
            set
            {
                if (this.objTrabajador.EstadoCivil != value)
                {
                    this.objTrabajador.EstadoCivil = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("EstadoCivil"));
                }
            }
        }
        /// <summary>
        /// Sixty-character non-nullable VarChar with no format check. ValoresPorDefecto does not
        /// assign it.
        /// </summary>
        [DatabaseColumn("correo_e", ColumnDomain.VarChar, Nullable = false, Size = 60)]
        public string CorreoElectronico
        {
            get
            {
                return this.objTrabajador.CorreoElectronico;
            }
            set
            {
                if (this.objTrabajador.CorreoElectronico != value)
                {
                    this.objTrabajador.CorreoElectronico = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("CorreoElectronico"));
                }
            }
        }
        /// <summary>
        /// Two-character status code. Besides callers, ValidarEstatus writes A here through this
        /// setter, which then raises its own PropertyChanged. ValoresPorDefecto starts it at A.
        /// </summary>
        [DatabaseColumn("status", ColumnDomain.Char, Nullable = false, Size = 2)]
        public string Estatus
        {
            get
            {
                return this.objTrabajador.Estatus;
            }
            set
            {
                if (this.objTrabajador.Estatus != value)
                {
                    this.objTrabajador.Estatus = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Estatus"));
                }
            }
        }
        /// <summary>
        /// IfCombo index 4, the last of the five entries.
        /// </summary>
        [IfCombo(4, "Contrato")]
        [DatabaseColumn("co_cont", ColumnDomain.Char, Nullable = false, Size = 12)]
        public string Co_Cont
        {
            get
            {
                return this.objTrabajador.Co_Cont;
            }
            set
            {
                if (this.objTrabajador.Co_Cont != value)
                {
                    this.objTrabajador.Co_Cont = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Cont"));
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so a different time of day counts as
        /// a change. ValidarFechas requires FechaIngreso to be strictly later than this value.
        /// </summary>
        [DatabaseColumn("fecha_nac", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime FechaNacimiento
        {
            get
            {
                return this.objTrabajador.FechaNacimiento;
            }
            set
            {
                if (this.objTrabajador.FechaNacimiento != value)
                {
                    this.objTrabajador.FechaNacimiento = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FechaNacimiento"));
                }
            }
        }
        /// <summary>
        /// Fifty-character VarChar that ValoresPorDefecto leaves unassigned.
        /// </summary>
        [DatabaseColumn("lugar_nac", ColumnDomain.VarChar, Nullable = false, Size = 50)]
        public string LugarNacimiento
        {
            get
            {
                return this.objTrabajador.LugarNacimiento;
            }
            set
            {
                if (this.objTrabajador.LugarNacimiento != value)
                {
                    this.objTrabajador.LugarNacimiento = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("LugarNacimiento"));
                }
            }
        }
        /// <summary>
        /// IfCombo index 3. ValidarFechas rejects a FechaIngreso on or before FechaNacimiento, and
        /// one on or after a set FechaEgreso.
        /// </summary>
        [IfCombo(3, "Fecha de Ingreso")]
        [DatabaseColumn("fecha_ing", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime FechaIngreso
        {
            get
            {
                return this.objTrabajador.FechaIngreso;
            }
            set
            {
                if (this.objTrabajador.FechaIngreso != value)
                {
                    this.objTrabajador.FechaIngreso = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FechaIngreso"));
                }
            }
        }
        /// <summary>
        /// Nullable exit date; null means no exit is recorded. Motivo_Egreso and ValidarEstatus
        /// both read it, and ValidarFechas checks it only when it has a value.
        /// </summary>
        [DatabaseColumn("fecha_egr", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? FechaEgreso
        {
            get
            {
                return this.objTrabajador.FechaEgreso;
            }
            set
            {
                // The comparison is lifted over Nullable. Null to null is no change, null to a
                // date or a date to null is a change, and two dates compare by ticks.
                if (this.objTrabajador.FechaEgreso != value)
                {
                    this.objTrabajador.FechaEgreso = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FechaEgreso"));
                    // Runs after the event, so listeners first see the new FechaEgreso. If the
                    // date was just cleared and Estatus is PL, ValidarEstatus sets Estatus to A
                    // and Tipo_Egreso to empty, and each raises its own event. Setting a date
                    // never triggers that reset.
                    this.ValidarEstatus();
                }
            }
        }
        /// <summary>
        /// Two-character code. ValidarEstatus may clear it, and ValoresPorDefecto sets N.
        /// </summary>
        [DatabaseColumn("tip_egr", ColumnDomain.Char, Nullable = true, Size = 2)]
        public string Tipo_Egreso
        {
            get
            {
                return this.objTrabajador.Tipo_Egreso;
            }
            set
            {
                if (this.objTrabajador.Tipo_Egreso != value)
                {
                    this.objTrabajador.Tipo_Egreso = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Egreso"));
                }
            }
        }
        /// <summary>
        /// The column carries no Size, unlike most VarChar mappings here.
        /// </summary>
        [DatabaseColumn("motivo", ColumnDomain.VarChar, Nullable = true)]
        public string Motivo_Egreso
        {
            get
            {
                return this.objTrabajador.Motivo_Egreso;
            }
            set
            {
                // The outer test compares the stored value with the incoming value, not with what
                // is finally stored.
                if (this.objTrabajador.Motivo_Egreso != value)
                {
                    // While FechaEgreso is null, any text is replaced by an empty string. Trace:
                    // FechaEgreso is null, the stored value is empty and value is X. The outer
                    // test sees a difference, stores empty again and still raises PropertyChanged.
                    // Set FechaEgreso before Motivo_Egreso, or the reason is lost.
                    if (!FechaEgreso.HasValue)
                        this.objTrabajador.Motivo_Egreso = "";
                    else
                        this.objTrabajador.Motivo_Egreso = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Motivo_Egreso"));
                }
            }
        }
        /// <summary>
        /// Free-text phone of up to 100 characters by its mapping; no format is checked here.
        /// </summary>
        [DatabaseColumn("telefono", ColumnDomain.VarChar, Nullable = true, Size = 100)]
        public string Telefono
        {
            get
            {
                return this.objTrabajador.Telefono;
            }
            set
            {
                if (this.objTrabajador.Telefono != value)
                {
                    this.objTrabajador.Telefono = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Telefono"));
                }
            }
        }
        /// <summary>
        /// Direccion and the other 4096-character columns below hold long free text, which the
        /// setters pass through untrimmed.
        /// </summary>
        [DatabaseColumn("direccion", ColumnDomain.VarChar, Nullable = true, Size = 4096)]
        public string Direccion
        {
            get
            {
                return this.objTrabajador.Direccion;
            }
            set
            {
                if (this.objTrabajador.Direccion != value)
                {
                    this.objTrabajador.Direccion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Direccion"));
                }
            }
        }
        /// <summary>
        /// Mapped non-nullable, while Co_Ubicacion below is nullable.
        /// </summary>
        [DatabaseColumn("co_depart", ColumnDomain.Char, Nullable = false, Size = 12)]
        public string Co_Depart
        {
            get
            {
                return this.objTrabajador.Co_Depart;
            }
            set
            {
                if (this.objTrabajador.Co_Depart != value)
                {
                    this.objTrabajador.Co_Depart = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Depart"));
                }
            }
        }
        /// <summary>
        /// Twelve-character Char on column co_ubicacion, separate from Ubicacion, which maps the
        /// 20-character column ubicacion. ValoresPorDefecto assigns only Ubicacion.
        /// </summary>
        [DatabaseColumn("co_ubicacion", ColumnDomain.Char, Nullable = true, Size = 12)]
        public string Co_Ubicacion
        {
            get
            {
                return this.objTrabajador.Co_Ubicacion;
            }
            set
            {
                if (this.objTrabajador.Co_Ubicacion != value)
                {
                    this.objTrabajador.Co_Ubicacion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Ubicacion"));
                }
            }
        }
        /// <summary>
        /// Primary bank code, paired with Cuenta_Bancaria further down. Four numbered slots follow.
        /// Each has a bank code, an account and a date, and slots 1 to 3 also have an account type.
        /// </summary>
        [DatabaseColumn("co_ban", ColumnDomain.Char, Nullable = true, Size = 8)]
        public string Co_Ban
        {
            get
            {
                return this.objTrabajador.Co_Ban;
            }
            set
            {
                if (this.objTrabajador.Co_Ban != value)
                {
                    this.objTrabajador.Co_Ban = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban"));
                }
            }
        }
        /// <summary>
        /// Maps column co_cargo as an eight-character non-nullable Char.
        /// </summary>
        [DatabaseColumn("co_cargo", ColumnDomain.Char, Nullable = false, Size = 8)]
        public string Codigo_Cargo
        {
            get
            {
                return this.objTrabajador.Codigo_Cargo;
            }
            set
            {
                if (this.objTrabajador.Codigo_Cargo != value)
                {
                    this.objTrabajador.Codigo_Cargo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo_Cargo"));
                }
            }
        }
        /// <summary>
        /// Photo bytes; ValoresPorDefecto sets null.
        /// </summary>
        [DatabaseColumn("foto", ColumnDomain.ByteArray, Nullable = true)]
        public byte[] Foto
        {
            get
            {
                return this.objTrabajador.Foto;
            }
            set
            {
                // != on byte[] compares references, not contents. Assigning a new array with
                // identical bytes stores it and raises PropertyChanged. Changing the stored array
                // in place raises nothing.
                if (this.objTrabajador.Foto != value)
                {
                    this.objTrabajador.Foto = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Foto"));
                }
            }
        }
        /// <summary>
        /// Kept independently of Foto; clearing Foto leaves this text as it was.
        /// </summary>
        [DatabaseColumn("des_foto", ColumnDomain.VarChar, Nullable = true, Size = 200)]
        public string DescripcionFoto
        {
            get
            {
                return this.objTrabajador.DescripcionFoto;
            }
            set
            {
                if (this.objTrabajador.DescripcionFoto != value)
                {
                    this.objTrabajador.DescripcionFoto = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("DescripcionFoto"));
                }
            }
        }
        [DatabaseColumn("cta_banc", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Cuenta_Bancaria
        {
            get
            {
                return this.objTrabajador.Cuenta_Bancaria;
            }
            set
            {
                if (this.objTrabajador.Cuenta_Bancaria != value)
                {
                    this.objTrabajador.Cuenta_Bancaria = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cuenta_Bancaria"));
                }
            }
        }
        /// <summary>
        /// Mapped with no Size, like Motivo_Egreso.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get
            {
                return this.objTrabajador.Dis_Cen;
            }
            set
            {
                if (this.objTrabajador.Dis_Cen != value)
                {
                    this.objTrabajador.Dis_Cen = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }
        /// <summary>
        /// Cod_Cta and Codigo_CtaIngreso below are both six-character nullable Char columns,
        /// cod_cta and co_ingr.
        /// </summary>
        [DatabaseColumn("cod_cta", ColumnDomain.Char, Nullable = true, Size = 6)]
        public string Cod_Cta
        {
            get
            {
                return this.objTrabajador.Cod_Cta;
            }
            set
            {
                if (this.objTrabajador.Cod_Cta != value)
                {
                    this.objTrabajador.Cod_Cta = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));
                }
            }
        }
        [DatabaseColumn("co_ingr", ColumnDomain.Char, Nullable = true, Size = 6)]
        public string Codigo_CtaIngreso
        {
            get
            {
                return this.objTrabajador.Codigo_CtaIngreso;
            }
            set
            {
                if (this.objTrabajador.Codigo_CtaIngreso != value)
                {
                    this.objTrabajador.Codigo_CtaIngreso = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo_CtaIngreso"));
                }
            }
        }
        /// <summary>
        /// Ten-character nullable Char; ValoresPorDefecto sets empty.
        /// </summary>
        [DatabaseColumn("cod_ben", ColumnDomain.Char, Nullable = true, Size = 10)]
        public string Codigo_Beneficiario
        {
            get
            {
                return this.objTrabajador.Codigo_Beneficiario;
            }
            set
            {
                if (this.objTrabajador.Codigo_Beneficiario != value)
                {
                    this.objTrabajador.Codigo_Beneficiario = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo_Beneficiario"));
                }
            }
        }
        [DatabaseColumn("cod_caja", ColumnDomain.Char, Nullable = true, Size = 6)]
        public string Codigo_Caja
        {
            get
            {
                return this.objTrabajador.Codigo_Caja;
            }
            set
            {
                if (this.objTrabajador.Codigo_Caja != value)
                {
                    this.objTrabajador.Codigo_Caja = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo_Caja"));
                }
            }
        }
        /// <summary>
        /// Two-character code that ValoresPorDefecto sets to an empty string rather than a code.
        /// </summary>
        [DatabaseColumn("forma_pag", ColumnDomain.Char, Nullable = true, Size = 2)]
        public string Forma_Pago
        {
            get
            {
                return this.objTrabajador.Forma_Pago;
            }
            set
            {
                if (this.objTrabajador.Forma_Pago != value)
                {
                    this.objTrabajador.Forma_Pago = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Forma_Pago"));
                }
            }
        }
        [DatabaseColumn("cod_suc", ColumnDomain.Char, Nullable = true, Size = 6)]
        public string Codigo_Sucursal
        {
            get
            {
                return this.objTrabajador.Codigo_Sucursal;
            }
            set
            {
                if (this.objTrabajador.Codigo_Sucursal != value)
                {
                    this.objTrabajador.Codigo_Sucursal = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo_Sucursal"));
                }
            }
        }
        /// <summary>
        /// Starts the contact group: Avisar_a, Telefono_Contacto and Dir_Contacto.
        /// ValoresPorDefecto clears all three.
        /// </summary>
        [DatabaseColumn("avisar_a", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Avisar_a
        {
            get
            {
                return this.objTrabajador.Avisar_a;
            }
            set
            {
                if (this.objTrabajador.Avisar_a != value)
                {
                    this.objTrabajador.Avisar_a = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Avisar_a"));
                }
            }
        }
        [DatabaseColumn("telf_contact", ColumnDomain.VarChar, Nullable = true, Size = 100)]
        public string Telefono_Contacto
        {
            get
            {
                return this.objTrabajador.Telefono_Contacto;
            }
            set
            {
                if (this.objTrabajador.Telefono_Contacto != value)
                {
                    this.objTrabajador.Telefono_Contacto = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Telefono_Contacto"));
                }
            }
        }
        [DatabaseColumn("dir_contact", ColumnDomain.VarChar, Nullable = true, Size = 4096)]
        public string Dir_Contacto
        {
            get
            {
                return this.objTrabajador.Dir_Contacto;
            }
            set
            {
                if (this.objTrabajador.Dir_Contacto != value)
                {
                    this.objTrabajador.Dir_Contacto = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Dir_Contacto"));
                }
            }
        }
        /// <summary>
        /// Thirty-two-character VarChar with no format check.
        /// </summary>
        [DatabaseColumn("carnet", ColumnDomain.VarChar, Nullable = true, Size = 32)]
        public string Carnet
        {
            get
            {
                return this.objTrabajador.Carnet;
            }
            set
            {
                if (this.objTrabajador.Carnet != value)
                {
                    this.objTrabajador.Carnet = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Carnet"));
                }
            }
        }
        [DatabaseColumn("supervisor", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Supervisor
        {
            get
            {
                return this.objTrabajador.Supervisor;
            }
            set
            {
                if (this.objTrabajador.Supervisor != value)
                {
                    this.objTrabajador.Supervisor = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Supervisor"));
                }
            }
        }
        /// <summary>
        /// The column is declared Nullable, but the property is a plain bool, so it carries only
        /// true or false. Zurdo and Discapacitado have the same shape.
        /// </summary>
        [DatabaseColumn("sindicalizado", ColumnDomain.Boolean, Nullable = true)]
        public bool Sindicalizado
        {
            get
            {
                return this.objTrabajador.Sindicalizado;
            }
            set
            {
                if (this.objTrabajador.Sindicalizado != value)
                {
                    this.objTrabajador.Sindicalizado = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Sindicalizado"));
                }
            }
        }
        /// <summary>
        /// Uniformes and Vehiculo are non-nullable Boolean columns, and ValoresPorDefecto sets both
        /// to false.
        /// </summary>
        [DatabaseColumn("uniformes", ColumnDomain.Boolean, Nullable = false)]
        public bool Uniformes
        {
            get
            {
                return this.objTrabajador.Uniformes;
            }
            set
            {
                if (this.objTrabajador.Uniformes != value)
                {
                    this.objTrabajador.Uniformes = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Uniformes"));
                }
            }
        }
        [DatabaseColumn("vehiculo", ColumnDomain.Boolean, Nullable = false)]
        public bool Vehiculo
        {
            get
            {
                return this.objTrabajador.Vehiculo;
            }
            set
            {
                if (this.objTrabajador.Vehiculo != value)
                {
                    this.objTrabajador.Vehiculo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Vehiculo"));
                }
            }
        }
        /// <summary>
        /// Talla_Zapatos is the only size column mapped non-nullable; the other Talla fields are
        /// nullable. All are eight-character VarChar.
        /// </summary>
        [DatabaseColumn("talla_zap", ColumnDomain.VarChar, Nullable = false, Size = 8)]
        public string Talla_Zapatos
        {
            get
            {
                return this.objTrabajador.Talla_Zapatos;
            }
            set
            {
                if (this.objTrabajador.Talla_Zapatos != value)
                {
                    this.objTrabajador.Talla_Zapatos = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Talla_Zapatos"));
                }
            }
        }
        [DatabaseColumn("talla_pant", ColumnDomain.VarChar, Nullable = true, Size = 8)]
        public string Talla_Pantalon
        {
            get
            {
                return this.objTrabajador.Talla_Pantalon;
            }
            set
            {
                if (this.objTrabajador.Talla_Pantalon != value)
                {
                    this.objTrabajador.Talla_Pantalon = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Talla_Pantalon"));
                }
            }
        }
        [DatabaseColumn("talla_camisa", ColumnDomain.VarChar, Nullable = true, Size = 8)]
        public string Talla_Camisa
        {
            get
            {
                return this.objTrabajador.Talla_Camisa;
            }
            set
            {
                if (this.objTrabajador.Talla_Camisa != value)
                {
                    this.objTrabajador.Talla_Camisa = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Talla_Camisa"));
                }
            }
        }
        /// <summary>
        /// ValoresPorDefecto clears the other Talla fields but does not assign this one.
        /// </summary>
        [DatabaseColumn("talla_casco", ColumnDomain.VarChar, Nullable = true, Size = 8)]
        public string Talla_Casco
        {
            get
            {
                return this.objTrabajador.Talla_Casco;
            }
            set
            {
                if (this.objTrabajador.Talla_Casco != value)
                {
                    this.objTrabajador.Talla_Casco = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Talla_Casco"));
                }
            }
        }
        [DatabaseColumn("talla_otro1", ColumnDomain.VarChar, Nullable = true, Size = 8)]
        public string Talla_Otro1
        {
            get
            {
                return this.objTrabajador.Talla_Otro1;
            }
            set
            {
                if (this.objTrabajador.Talla_Otro1 != value)
                {
                    this.objTrabajador.Talla_Otro1 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Talla_Otro1"));
                }
            }
        }
        [DatabaseColumn("talla_otro2", ColumnDomain.VarChar, Nullable = true, Size = 8)]
        public string Talla_Otro2
        {
            get
            {
                return this.objTrabajador.Talla_Otro2;
            }
            set
            {
                if (this.objTrabajador.Talla_Otro2 != value)
                {
                    this.objTrabajador.Talla_Otro2 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Talla_Otro2"));
                }
            }
        }
        /// <summary>
        /// Twelve-character licence text, paired with the integer Grado_Licencia below.
        /// </summary>
        [DatabaseColumn("licencia", ColumnDomain.VarChar, Nullable = true, Size = 12)]
        public string Licencia
        {
            get
            {
                return this.objTrabajador.Licencia;
            }
            set
            {
                if (this.objTrabajador.Licencia != value)
                {
                    this.objTrabajador.Licencia = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Licencia"));
                }
            }
        }
        /// <summary>
        /// An integer on a nullable column, so the property cannot hold null. ValoresPorDefecto
        /// starts it at 0.
        /// </summary>
        [DatabaseColumn("grado_lic", ColumnDomain.Integer, Nullable = true)]
        public int Grado_Licencia
        {
            get
            {
                return this.objTrabajador.Grado_Licencia;
            }
            set
            {
                if (this.objTrabajador.Grado_Licencia != value)
                {
                    this.objTrabajador.Grado_Licencia = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Grado_Licencia"));
                }
            }
        }
        /// <summary>
        /// First of four numbered bank slots, each mapped to its own nullable columns.
        /// </summary>
        [DatabaseColumn("co_ban1", ColumnDomain.Char, Nullable = true, Size = 8)]
        public string Co_Ban1
        {
            get
            {
                return this.objTrabajador.Co_Ban1;
            }
            set
            {
                if (this.objTrabajador.Co_Ban1 != value)
                {
                    this.objTrabajador.Co_Ban1 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban1"));
                }
            }
        }
        [DatabaseColumn("cta_banc1", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Cuenta_Bancaria1
        {
            get
            {
                return this.objTrabajador.Cuenta_Bancaria1;
            }
            set
            {
                if (this.objTrabajador.Cuenta_Bancaria1 != value)
                {
                    this.objTrabajador.Cuenta_Bancaria1 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cuenta_Bancaria1"));
                }
            }
        }
        [DatabaseColumn("tipo_cta1", ColumnDomain.Char, Nullable = true, Size = 4)]
        public string Tipo_Cta1
        {
            get
            {
                return this.objTrabajador.Tipo_Cta1;
            }
            set
            {
                if (this.objTrabajador.Tipo_Cta1 != value)
                {
                    this.objTrabajador.Tipo_Cta1 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Cta1"));
                }
            }
        }
        /// <summary>
        /// Nullable. ValoresPorDefecto sets all four slot dates to null, while FechaExpedicion and
        /// FechaVencimiento start at today.
        /// </summary>
        [DatabaseColumn("cta_fecing1", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Cta_fecing1
        {
            get
            {
                return this.objTrabajador.Cta_fecing1;
            }
            set
            {
                if (this.objTrabajador.Cta_fecing1 != value)
                {
                    this.objTrabajador.Cta_fecing1 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cta_fecing1"));
                }
            }
        }
        /// <summary>
        /// Slot 2 repeats the slot 1 layout with columns co_ban2, cta_banc2, tipo_cta2 and
        /// cta_fecing2.
        /// </summary>
        [DatabaseColumn("co_ban2", ColumnDomain.Char, Nullable = true, Size = 8)]
        public string Co_Ban2
        {
            get
            {
                return this.objTrabajador.Co_Ban2;
            }
            set
            {
                if (this.objTrabajador.Co_Ban2 != value)
                {
                    this.objTrabajador.Co_Ban2 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban2"));
                }
            }
        }
        [DatabaseColumn("cta_banc2", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Cuenta_Bancaria2
        {
            get
            {
                return this.objTrabajador.Cuenta_Bancaria2;
            }
            set
            {
                if (this.objTrabajador.Cuenta_Bancaria2 != value)
                {
                    this.objTrabajador.Cuenta_Bancaria2 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cuenta_Bancaria2"));
                }
            }
        }
        [DatabaseColumn("tipo_cta2", ColumnDomain.Char, Nullable = true, Size = 4)]
        public string Tipo_Cta2
        {
            get
            {
                return this.objTrabajador.Tipo_Cta2;
            }
            set
            {
                if (this.objTrabajador.Tipo_Cta2 != value)
                {
                    this.objTrabajador.Tipo_Cta2 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Cta2"));
                }
            }
        }
        [DatabaseColumn("cta_fecing2", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Cta_fecing2
        {
            get
            {
                return this.objTrabajador.Cta_fecing2;
            }
            set
            {
                if (this.objTrabajador.Cta_fecing2 != value)
                {
                    this.objTrabajador.Cta_fecing2 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cta_fecing2"));
                }
            }
        }
        /// <summary>
        /// Slot 3 repeats the same layout with the 3-suffixed columns.
        /// </summary>
        [DatabaseColumn("co_ban3", ColumnDomain.Char, Nullable = true, Size = 8)]
        public string Co_Ban3
        {
            get
            {
                return this.objTrabajador.Co_Ban3;
            }
            set
            {
                if (this.objTrabajador.Co_Ban3 != value)
                {
                    this.objTrabajador.Co_Ban3 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban3"));
                }
            }
        }
        [DatabaseColumn("cta_banc3", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Cuenta_Bancaria3
        {
            get
            {
                return this.objTrabajador.Cuenta_Bancaria3;
            }
            set
            {
                if (this.objTrabajador.Cuenta_Bancaria3 != value)
                {
                    this.objTrabajador.Cuenta_Bancaria3 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cuenta_Bancaria3"));
                }
            }
        }
        [DatabaseColumn("tipo_cta3", ColumnDomain.Char, Nullable = true, Size = 4)]
        public string Tipo_Cta3
        {
            get
            {
                return this.objTrabajador.Tipo_Cta3;
            }
            set
            {
                if (this.objTrabajador.Tipo_Cta3 != value)
                {
                    this.objTrabajador.Tipo_Cta3 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Cta3"));
                }
            }
        }
        [DatabaseColumn("cta_fecing3", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Cta_fecing3
        {
            get
            {
                return this.objTrabajador.Cta_fecing3;
            }
            set
            {
                if (this.objTrabajador.Cta_fecing3 != value)
                {
                    this.objTrabajador.Cta_fecing3 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cta_fecing3"));
                }
            }
        }
        /// <summary>
        /// Slot 4 has a bank code, an account and a date, but no account-type property.
        /// </summary>
        [DatabaseColumn("co_ban4", ColumnDomain.Char, Nullable = true, Size = 8)]
        public string Co_Ban4
        {
            get
            {
                return this.objTrabajador.Co_Ban4;
            }
            set
            {
                if (this.objTrabajador.Co_Ban4 != value)
                {
                    this.objTrabajador.Co_Ban4 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban4"));
                }
            }
        }
        [DatabaseColumn("cta_banc4", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Cuenta_Bancaria4
        {
            get
            {
                return this.objTrabajador.Cuenta_Bancaria4;
            }
            set
            {
                if (this.objTrabajador.Cuenta_Bancaria4 != value)
                {
                    this.objTrabajador.Cuenta_Bancaria4 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cuenta_Bancaria4"));
                }
            }
        }
        [DatabaseColumn("cta_fecing4", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Cta_fecing4
        {
            get
            {
                return this.objTrabajador.Cta_fecing4;
            }
            set
            {
                if (this.objTrabajador.Cta_fecing4 != value)
                {
                    this.objTrabajador.Cta_fecing4 = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cta_fecing4"));
                }
            }
        }
        /// <summary>
        /// Sixty-character nullable VarChar that ValoresPorDefecto sets to empty.
        /// </summary>
        [DatabaseColumn("cod_empresa", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        public string Cod_Empresa
        {
            get
            {
                return this.objTrabajador.Cod_Empresa;
            }
            set
            {
                if (this.objTrabajador.Cod_Empresa != value)
                {
                    this.objTrabajador.Cod_Empresa = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cod_Empresa"));
                }
            }
        }
        /// <summary>
        /// Not assigned by ValoresPorDefecto, unlike every other Boolean flag in this class.
        /// </summary>
        [DatabaseColumn("fuero_sindic", ColumnDomain.Boolean, Nullable = false)]
        public bool Fuero_Sindical
        {
            get
            {
                return this.objTrabajador.Fuero_Sindical;
            }
            set
            {
                if (this.objTrabajador.Fuero_Sindical != value)
                {
                    this.objTrabajador.Fuero_Sindical = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Fuero_Sindical"));
                }
            }
        }
        /// <summary>
        /// Decimal equality compares numeric value. Replacing 70.0 with 70.00 is no change and
        /// raises nothing, even though the scale differs.
        /// </summary>
        [DatabaseColumn("peso", ColumnDomain.Decimal, Nullable = false)]
        public decimal Peso
        {
            get
            {
                return this.objTrabajador.Peso;
            }
            set
            {
                if (this.objTrabajador.Peso != value)
                {
                    this.objTrabajador.Peso = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Peso"));
                }
            }
        }
        /// <summary>
        /// Follows the same decimal rule as Peso; ValoresPorDefecto starts both at 0.
        /// </summary>
        [DatabaseColumn("estatura", ColumnDomain.Decimal, Nullable = false)]
        public decimal Estatura
        {
            get
            {
                return this.objTrabajador.Estatura;
            }
            set
            {
                if (this.objTrabajador.Estatura != value)
                {
                    this.objTrabajador.Estatura = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Estatura"));
                }
            }
        }
        [DatabaseColumn("zurdo", ColumnDomain.Boolean, Nullable = true)]
        public bool Zurdo
        {
            get
            {
                return this.objTrabajador.Zurdo;
            }
            set
            {
                if (this.objTrabajador.Zurdo != value)
                {
                    this.objTrabajador.Zurdo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Zurdo"));
                }
            }
        }
        /// <summary>
        /// ValoresPorDefecto sets ND here, not an empty string.
        /// </summary>
        [DatabaseColumn("grupo_sang", ColumnDomain.VarChar, Nullable = true, Size = 4)]
        public string GrupoSanguineo
        {
            get
            {
                return this.objTrabajador.GrupoSanguineo;
            }
            set
            {
                if (this.objTrabajador.GrupoSanguineo != value)
                {
                    this.objTrabajador.GrupoSanguineo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("GrupoSanguineo"));
                }
            }
        }
        /// <summary>
        /// Alergico_a, Enfermedades and Tratamiento share the 4096-character nullable VarChar
        /// shape, and ValoresPorDefecto clears all three.
        /// </summary>
        [DatabaseColumn("alergico_a", ColumnDomain.VarChar, Nullable = true, Size = 4096)]
        public string Alergico_a
        {
            get
            {
                return this.objTrabajador.Alergico_a;
            }
            set
            {
                if (this.objTrabajador.Alergico_a != value)
                {
                    this.objTrabajador.Alergico_a = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Alergico_a"));
                }
            }
        }
        [DatabaseColumn("enfermedades", ColumnDomain.VarChar, Nullable = true, Size = 4096)]
        public string Enfermedades
        {
            get
            {
                return this.objTrabajador.Enfermedades;
            }
            set
            {
                if (this.objTrabajador.Enfermedades != value)
                {
                    this.objTrabajador.Enfermedades = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Enfermedades"));
                }
            }
        }
        [DatabaseColumn("discapacitado", ColumnDomain.Boolean, Nullable = true)]
        public bool Discapacitado
        {
            get
            {
                return this.objTrabajador.Discapacitado;
            }
            set
            {
                if (this.objTrabajador.Discapacitado != value)
                {
                    this.objTrabajador.Discapacitado = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Discapacitado"));
                }
            }
        }
        /// <summary>
        /// Twelve-character nullable VarChar on column co_cert.
        /// </summary>
        [DatabaseColumn("co_cert", ColumnDomain.VarChar, Nullable = true, Size = 12)]
        public string CodigoCertificado
        {
            get
            {
                return this.objTrabajador.CodigoCertificado;
            }
            set
            {
                if (this.objTrabajador.CodigoCertificado != value)
                {
                    this.objTrabajador.CodigoCertificado = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("CodigoCertificado"));
                }
            }
        }
        /// <summary>
        /// Four-character nullable Char, cleared by ValoresPorDefecto.
        /// </summary>
        [DatabaseColumn("clasificacion", ColumnDomain.Char, Nullable = true, Size = 4)]
        public string Clasificacion
        {
            get
            {
                return this.objTrabajador.Clasificacion;
            }
            set
            {
                if (this.objTrabajador.Clasificacion != value)
                {
                    this.objTrabajador.Clasificacion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Clasificacion"));
                }
            }
        }
        [DatabaseColumn("tratamiento", ColumnDomain.VarChar, Nullable = true, Size = 4096)]
        public string Tratamiento
        {
            get
            {
                return this.objTrabajador.Tratamiento;
            }
            set
            {
                if (this.objTrabajador.Tratamiento != value)
                {
                    this.objTrabajador.Tratamiento = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tratamiento"));
                }
            }
        }
        /// <summary>
        /// Nullable but defaulted to DateTime.Today, so after a reset it holds today's date with a
        /// zero time.
        /// </summary>
        [DatabaseColumn("fecha_exp", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? FechaExpedicion
        {
            get
            {
                return this.objTrabajador.FechaExpedicion;
            }
            set
            {
                if (this.objTrabajador.FechaExpedicion != value)
                {
                    this.objTrabajador.FechaExpedicion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FechaExpedicion"));
                }
            }
        }
        /// <summary>
        /// Also defaulted to today. ValidarFechas does not compare FechaExpedicion with this date.
        /// </summary>
        [DatabaseColumn("fecha_venc", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? FechaVencimiento
        {
            get
            {
                return this.objTrabajador.FechaVencimiento;
            }
            set
            {
                if (this.objTrabajador.FechaVencimiento != value)
                {
                    this.objTrabajador.FechaVencimiento = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("FechaVencimiento"));
                }
            }
        }
        /// <summary>
        /// Four-character Char; no setter here links it to the Discapacitado flag.
        /// </summary>
        [DatabaseColumn("tipo_discapac", ColumnDomain.Char, Nullable = true, Size = 4)]
        public string Tipo_Discapacidad
        {
            get
            {
                return this.objTrabajador.Tipo_Discapacidad;
            }
            set
            {
                if (this.objTrabajador.Tipo_Discapacidad != value)
                {
                    this.objTrabajador.Tipo_Discapacidad = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Discapacidad"));
                }
            }
        }
        [DatabaseColumn("observaciones", ColumnDomain.VarChar, Nullable = true, Size = 4096)]
        public string Observaciones
        {
            get
            {
                return this.objTrabajador.Observaciones;
            }
            set
            {
                if (this.objTrabajador.Observaciones != value)
                {
                    this.objTrabajador.Observaciones = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Observaciones"));
                }
            }
        }
        /// <summary>
        /// Twelve-character nullable VarChar on column co_asegurado.
        /// </summary>
        [DatabaseColumn("co_asegurado", ColumnDomain.VarChar, Nullable = true, Size = 12)]
        public string Codigo_Asegurado
        {
            get
            {
                return this.objTrabajador.Codigo_Asegurado;
            }
            set
            {
                if (this.objTrabajador.Codigo_Asegurado != value)
                {
                    this.objTrabajador.Codigo_Asegurado = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo_Asegurado"));
                }
            }
        }
        [DatabaseColumn("condicion", ColumnDomain.VarChar, Nullable = true, Size = 4)]
        public string Condicion
        {
            get
            {
                return this.objTrabajador.Condicion;
            }
            set
            {
                if (this.objTrabajador.Condicion != value)
                {
                    this.objTrabajador.Condicion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Condicion"));
                }
            }
        }
        /// <summary>
        /// Seventeen characters, the same length as Pk_Cod_Emp. ValoresPorDefecto does not assign
        /// it.
        /// </summary>
        [DatabaseColumn("cod_candi", ColumnDomain.VarChar, Nullable = true, Size = 17)]
        public string Cod_Candi
        {
            get
            {
                return this.objTrabajador.Cod_Candi;
            }
            set
            {
                if (this.objTrabajador.Cod_Candi != value)
                {
                    this.objTrabajador.Cod_Candi = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cod_Candi"));
                }
            }
        }
        /// <summary>
        /// A flag paired with Co_Repsegindust below. Nothing here ties the two, so either can be
        /// set without the other.
        /// </summary>
        [DatabaseColumn("rep_segindust", ColumnDomain.Boolean, Nullable = false)]
        public bool Rep_Segindust
        {
            get
            {
                return this.objTrabajador.Rep_Segindust;
            }
            set
            {
                if (this.objTrabajador.Rep_Segindust != value)
                {
                    this.objTrabajador.Rep_Segindust = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Rep_Segindust"));
                }
            }
        }
        [DatabaseColumn("co_repsegind", ColumnDomain.VarChar, Nullable = true, Size = 12)]
        public string Co_Repsegindust
        {
            get
            {
                return this.objTrabajador.Co_Repsegindust;
            }
            set
            {
                if (this.objTrabajador.Co_Repsegindust != value)
                {
                    this.objTrabajador.Co_Repsegindust = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Repsegindust"));
                }
            }
        }
        /// <summary>
        /// Integer code on a non-nullable column; ValoresPorDefecto sets 0.
        /// </summary>
        [DatabaseColumn("tipo_mintra", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Mintra
        {
            get
            {
                return this.objTrabajador.Tipo_Mintra;
            }
            set
            {
                if (this.objTrabajador.Tipo_Mintra != value)
                {
                    this.objTrabajador.Tipo_Mintra = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Mintra"));
                }
            }
        }
        /// <summary>
        /// Four-character nullable VarChar, cleared by ValoresPorDefecto.
        /// </summary>
        [DatabaseColumn("ocupacion", ColumnDomain.VarChar, Nullable = true, Size = 4)]
        public string Ocupacion
        {
            get
            {
                return this.objTrabajador.Ocupacion;
            }
            set
            {
                if (this.objTrabajador.Ocupacion != value)
                {
                    this.objTrabajador.Ocupacion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Ocupacion"));
                }
            }
        }
        /// <summary>
        /// Certificado_Aptitud and Permiso_Menor are both 16-character nullable VarChar columns.
        /// </summary>
        [DatabaseColumn("cert_aptitud", ColumnDomain.VarChar, Nullable = true, Size = 16)]
        public string Certificado_Aptitud
        {
            get
            {
                return this.objTrabajador.Certificado_Aptitud;
            }
            set
            {
                if (this.objTrabajador.Certificado_Aptitud != value)
                {
                    this.objTrabajador.Certificado_Aptitud = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Certificado_Aptitud"));
                }
            }
        }
        [DatabaseColumn("perm_menor", ColumnDomain.VarChar, Nullable = true, Size = 16)]
        public string Permiso_Menor
        {
            get
            {
                return this.objTrabajador.Permiso_Menor;
            }
            set
            {
                if (this.objTrabajador.Permiso_Menor != value)
                {
                    this.objTrabajador.Permiso_Menor = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Permiso_Menor"));
                }
            }
        }
        /// <summary>
        /// Maps column estado. It is unrelated to the Estado member that ValoresPorDefecto sets to
        /// GeneralBO.Estado.Inicial.
        /// </summary>
        [DatabaseColumn("estado", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string EstadoResidencia
        {
            get
            {
                return this.objTrabajador.EstadoResidencia;
            }
            set
            {
                if (this.objTrabajador.EstadoResidencia != value)
                {
                    this.objTrabajador.EstadoResidencia = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("EstadoResidencia"));
                }
            }
        }
        /// <summary>
        /// Parroquia, Municipio and Ubicacion are 20-character nullable VarChar columns with no
        /// rule linking them.
        /// </summary>
        [DatabaseColumn("parroquia", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Parroquia
        {
            get
            {
                return this.objTrabajador.Parroquia;
            }
            set
            {
                if (this.objTrabajador.Parroquia != value)
                {
                    this.objTrabajador.Parroquia = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Parroquia"));
                }
            }
        }
        [DatabaseColumn("municipio", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Municipio
        {
            get
            {
                return this.objTrabajador.Municipio;
            }
            set
            {
                if (this.objTrabajador.Municipio != value)
                {
                    this.objTrabajador.Municipio = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Municipio"));
                }
            }
        }
        [DatabaseColumn("ubicacion", ColumnDomain.VarChar, Nullable = true, Size = 20)]
        public string Ubicacion
        {
            get
            {
                return this.objTrabajador.Ubicacion;
            }
            set
            {
                if (this.objTrabajador.Ubicacion != value)
                {
                    this.objTrabajador.Ubicacion = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Ubicacion"));
                }
            }
        }
        /// <summary>
        /// Two-character non-nullable code; ValoresPorDefecto sets TI.
        /// </summary>
        [DatabaseColumn("tipo_cont", ColumnDomain.Char, Nullable = false, Size = 2)]
        public string Tipo_Contrato
        {
            get
            {
                return this.objTrabajador.Tipo_Contrato;
            }
            set
            {
                if (this.objTrabajador.Tipo_Contrato != value)
                {
                    this.objTrabajador.Tipo_Contrato = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Contrato"));
                }
            }
        }
        /// <summary>
        /// StringLengthValidator checks the 60-character limit only when validation runs with the
        /// ruleset named RuleSet; the setter never rejects long text. Because trimmed text is
        /// stored, a 62-character value with one leading and one trailing space is stored as 60
        /// characters and passes.
        /// </summary>
        [DatabaseColumn("campo1", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]
        public string Campo1
        {
            get
            {
                return objTrabajador.Campo1;
            }
            set
            {
                // Campo1 to Campo8 store null as null. The comparison uses the trimmed text. With
                // "abc" stored, setting " abc " stores nothing and raises nothing.
                if (objTrabajador.Campo1 != value?.Trim())
                {
                    // Trim runs again here and gives the same result as the comparison above, so
                    // the stored text is exactly what was compared.
                    objTrabajador.Campo1 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo1"));
                }
            }
        }
        [DatabaseColumn("campo2", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]
        public string Campo2
        {
            get
            {
                return objTrabajador.Campo2;
            }
            set
            {
                // A whitespace-only value such as three spaces trims to an empty string, not null.
                // If null is stored, that counts as a change and raises PropertyChanged.
                if (objTrabajador.Campo2 != value?.Trim())
                {
                    objTrabajador.Campo2 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo2"));
                }
            }
        }
        [DatabaseColumn("campo3", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]
        public string Campo3
        {
            get
            {
                return objTrabajador.Campo3;
            }
            set
            {
                // Both sides of the test are trimmed text, so leading or trailing spaces alone
                // never cause an update.
                if (objTrabajador.Campo3 != value?.Trim())
                {
                    objTrabajador.Campo3 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo3"));
                }
            }
        }
        [DatabaseColumn("campo4", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]
        public string Campo4
        {
            get
            {
                return objTrabajador.Campo4;
            }
            set
            {
                // Case still matters. With abc stored, setting ABC is a change and raises the
                // event.
                if (objTrabajador.Campo4 != value?.Trim())
                {
                    objTrabajador.Campo4 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo4"));
                }
            }
        }
        [DatabaseColumn("campo5", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]
        public string Campo5
        {
            get
            {
                return objTrabajador.Campo5;
            }
            set
            {
                // The stored value never has surrounding spaces, so reading Campo5 back gives the
                // trimmed text, not the original input.
                if (objTrabajador.Campo5 != value?.Trim())
                {
                    objTrabajador.Campo5 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo5"));
                }
            }
        }
        [DatabaseColumn("campo6", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]
        public string Campo6
        {
            get
            {
                return objTrabajador.Campo6;
            }
            set
            {
                // A null value stays null after ?.Trim(), and null compared with stored null is no
                // change.
                if (objTrabajador.Campo6 != value?.Trim())
                {
                    objTrabajador.Campo6 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo6"));
                }
            }
        }
        [DatabaseColumn("campo7", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]
        public string Campo7
        {
            get
            {
                return objTrabajador.Campo7;
            }
            set
            {
                // Same trimmed comparison; the 60-character validator sees the trimmed value on
                // the next validation run.
                if (objTrabajador.Campo7 != value?.Trim())
                {
                    objTrabajador.Campo7 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo7"));
                }
            }
        }
        [DatabaseColumn("campo8", ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]
        public string Campo8
        {
            get
            {
                return objTrabajador.Campo8;
            }
            set
            {
                // Last of the eight; none of Campo1 to Campo8 is assigned by ValoresPorDefecto.
                if (objTrabajador.Campo8 != value?.Trim())
                {
                    objTrabajador.Campo8 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo8"));
                }
            }
        }
        /// <summary>
        /// Auto-property with no notification; ValoresPorDefecto sets it to false.
        /// </summary>
        public bool HeredarCaracteristicasAlIncluir { get; set; }
        /// <summary>
        /// Null until ValoresPorDefecto assigns a fresh HeredarCaracteristicasTrabajadorBO. The
        /// property below exposes it with no notification and no null check.
        /// </summary>
        private HeredarCaracteristicasTrabajadorBO objHeredarCaracteristicas;
        public HeredarCaracteristicasTrabajadorBO ObjetoHeredarCaracteristicas
        {
            get { return objHeredarCaracteristicas; }
            set { objHeredarCaracteristicas = value; }
        }
        /// <summary>
        /// Wraps reasignarconceptos and raises no event. ValoresPorDefecto writes the field
        /// directly, which has the same effect because the setter raises nothing.
        /// </summary>
        public bool ReasignarConceptos
        {
            get
            {
                return reasignarconceptos;
            }
            set
            {
                if (reasignarconceptos != value)
                    reasignarconceptos = value;
            }
        }
        #endregion
        /// <summary>
        /// Builds a new proxy and a new token wrapper on every call. Each remote operation
        /// therefore uses the DrararaBO.Instancia state current at that moment.
        /// </summary>
        protected override void IniServicios()
        {
            // The base setup runs before this class builds its proxy and token.
            base.IniServicios();
            this.objServiciosTrabajador = new Trabajador();
            // The new token is stored in objDrararaTokenBOXml, and the next statement attaches
            // that same instance to the proxy.
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));

            // The token must be attached before any proxy method runs. Every caller invokes the
            // service only after IniServicios returns.
            this.objServiciosTrabajador.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // Reads TiempoEspera from appSettings on each call. If the key is absent, Get returns
            // null and Convert.ToInt32 turns that into 0. Text that is not an integer throws
            // FormatException before any remote call.
            this.objServiciosTrabajador.Timeout = System.Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        /// <summary>
        /// Resets through the property setters, so each value that changes raises PropertyChanged,
        /// and the FechaEgreso and Motivo_Egreso rules apply. base.ValoresPorDefecto runs last.
        /// This method does not assign Nombre_Completo, RIF, Pasaporte, Libreta_Militar,
        /// CorreoElectronico, LugarNacimiento, Co_Ubicacion, Talla_Casco, Fuero_Sindical,
        /// Cod_Candi, or Campo1 to Campo8.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Key fields are cleared first, as in the constructors.
            this.Pk_Cod_Emp = string.Empty;
            this.Pk_Cod_Emp_H = string.Empty;
            this.Alergico_a = string.Empty;
            this.Apellidos = string.Empty;
            this.Avisar_a = string.Empty;
            this.Carnet = string.Empty;
            this.Cedula = string.Empty;
            this.Certificado_Aptitud = string.Empty;
            this.Clasificacion = string.Empty;
            this.Co_Ban = string.Empty;
            this.Co_Ban1 = string.Empty;
            this.Co_Ban2 = string.Empty;
            this.Co_Ban3 = string.Empty;
            this.Co_Ban4 = string.Empty;
            this.Co_Cont = string.Empty;
            this.Co_Depart = string.Empty;
            this.Co_Repsegindust = string.Empty;
            this.Cod_Cta = string.Empty;
            this.Cod_Empresa = string.Empty;
            this.Codigo_Asegurado = string.Empty;
            this.Codigo_Beneficiario = string.Empty;
            this.Codigo_Caja = string.Empty;
            this.Codigo_Cargo = string.Empty;
            this.CodigoCertificado = string.Empty;
            this.Codigo_CtaIngreso = string.Empty;
            this.Codigo_Sucursal = string.Empty;
            this.Condicion = string.Empty;
            this.Cuenta_Bancaria = string.Empty;
            this.Cuenta_Bancaria1 = string.Empty;
            this.Cuenta_Bancaria2 = string.Empty;
            this.Cuenta_Bancaria3 = string.Empty;
            this.Cuenta_Bancaria4 = string.Empty;
            this.DescripcionFoto = string.Empty;
            this.Dir_Contacto = string.Empty;
            this.Direccion = string.Empty;
            this.Dis_Cen = string.Empty;
            this.Discapacitado = false;
            this.Enfermedades = string.Empty;
            // Estado is not declared in this class; it is set to GeneralBO.Estado.Inicial partway
            // through the resets.
            this.Estado = GeneralBO.Estado.Inicial;
            this.EstadoCivil = 'S';
            this.EstadoResidencia = string.Empty;
            this.Estatura = 0;
            // Estatus becomes A before FechaEgreso is cleared. Any ValidarEstatus call triggered
            // by clearing therefore finds A, not PL, and leaves Tipo_Egreso alone.
            this.Estatus = "A";
            // Raises PropertyChanged and runs ValidarEstatus only if a date was set before.
            this.FechaEgreso = null;
            // FechaIngreso and FechaNacimiento both become today. ValidarFechas therefore rejects
            // saving a freshly defaulted worker until FechaNacimiento is moved earlier or
            // FechaIngreso later.
            this.FechaExpedicion = DateTime.Today;
            this.FechaIngreso = DateTime.Today;
            this.FechaNacimiento = DateTime.Today;
            this.FechaVencimiento = DateTime.Today;
            this.Cta_fecing1 = null;
            this.Cta_fecing2 = null;
            this.Cta_fecing3 = null;
            this.Cta_fecing4 = null;
            this.Forma_Pago = string.Empty;
            this.Foto = null;
            this.Grado_Licencia = 0;
            this.GrupoSanguineo = "ND";
            this.IdProceso = string.Empty;
            this.Licencia = string.Empty;
            // Comes after FechaEgreso = null, so the setter's empty-reason rule applies; the
            // result is empty either way.
            this.Motivo_Egreso = string.Empty;
            this.Municipio = string.Empty;
            this.Nacionalidad = 1;
            this.Nivel_Acad = 0;
            this.Nombres = string.Empty;
            this.Observaciones = string.Empty;
            this.Ocupacion = string.Empty;
            this.Parroquia = string.Empty;
            this.Permiso_Menor = string.Empty;
            this.Peso = 0;
            this.Profesion = "0";
            this.Rep_Segindust = false;
            this.Sexo = 'M';
            this.Sindicalizado = false;
            this.Supervisor = string.Empty;
            this.Talla_Camisa = string.Empty;
            this.Talla_Otro1 = string.Empty;
            this.Talla_Otro2 = string.Empty;
            this.Talla_Pantalon = string.Empty;
            this.Talla_Zapatos = string.Empty;
            this.Telefono = string.Empty;
            this.Telefono_Contacto = string.Empty;
            this.Tipo_Cta1 = string.Empty;
            this.Tipo_Cta2 = string.Empty;
            this.Tipo_Cta3 = string.Empty;
            this.Tipo_Discapacidad = string.Empty;
            // Set after Estatus and FechaEgreso, so any clearing of Tipo_Egreso by ValidarEstatus
            // above ends as N.
            this.Tipo_Egreso = "N";
            this.Tipo_Contrato = "TI";
            this.Tipo_Mintra = 0;
            this.Tratamiento = string.Empty;
            this.Ubicacion = string.Empty;
            this.Uniformes = false;
            this.Vehiculo = false;
            this.Zurdo = false;
            this.HeredarCaracteristicasAlIncluir = false;
            // A new instance on every reset, so settings held by the previous object are dropped.
            this.ObjetoHeredarCaracteristicas = new HeredarCaracteristicasTrabajadorBO();
            this.LiquidacionPorSistema = false;
            // Written to the field directly; the ReasignarConceptos setter would give the same
            // result.
            this.reasignarconceptos = true;
            // Runs after every assignment above, so anything it assigns replaces what was set
            // here.
            base.ValoresPorDefecto();
        }
        /// <summary>
        /// Loads one worker by key. The key becomes XML, the service answers with a serialized
        /// worker, and a new TrabajadorBO is built from the reply. This instance's values are not
        /// changed.
        /// </summary>
        [DatabaseMethod("pSeleccionarEmpleado", TipoOperacion = Buscar)]
        protected override TrabajadorBO ArmarObtenerObjeto(PK_TrabajadorBO ObjPk_Trabajador)
        {
            this.IniServicios();
            // Deserializar is generic. It targets TrabajadorBO here and DataBaseBO in
            // ArmarActualizar, because those two calls return different shapes.
            TrabajadorBO NuevoTrabajador = this.objGeneralBOMetodos.Deserializar<TrabajadorBO>(this.objServiciosTrabajador.ObtenerObjeto(ObjPk_Trabajador.ConvertirAXml()));
            return NuevoTrabajador;
        }
        /// <summary>
        /// Fetches the first worker; ObtenerPrimero takes no key. None of the navigation methods
        /// uses the ContextoMenu argument.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TrabajadorBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            TrabajadorBO NuevoTrabajador = this.objGeneralBOMetodos.Deserializar<TrabajadorBO>(this.objServiciosTrabajador.ObtenerPrimero());
            return NuevoTrabajador;
        }
        /// <summary>
        /// Mirrors ArmarPrimero, using ObtenerUltimo.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TrabajadorBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            TrabajadorBO NuevoTrabajador = this.objGeneralBOMetodos.Deserializar<TrabajadorBO>(this.objServiciosTrabajador.ObtenerUltimo());
            return NuevoTrabajador;
        }
        /// <summary>
        /// Moves to the worker after the current one and returns it as a new object.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TrabajadorBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The key is built from Original rather than from this. Navigation starts from the
            // record as loaded, even if Pk_Cod_Emp was edited since.
            PK_TrabajadorBO ObjPK_BO = new PK_TrabajadorBO(this.Original);
            TrabajadorBO NuevoTrabajador = this.objGeneralBOMetodos.Deserializar<TrabajadorBO>(this.objServiciosTrabajador.ObtenerSiguiente(ObjPK_BO.ConvertirAXml()));
            return NuevoTrabajador;
        }
        /// <summary>
        /// Same steps as ArmarSiguiente, but calls ObtenerAnterior.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TrabajadorBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            PK_TrabajadorBO ObjPK_BO = new PK_TrabajadorBO(this.Original);
            TrabajadorBO NuevoTrabajador = this.objGeneralBOMetodos.Deserializar<TrabajadorBO>(this.objServiciosTrabajador.ObtenerAnterior(ObjPK_BO.ConvertirAXml()));
            return NuevoTrabajador;
        }
        /// <summary>
        /// One method carries the insert, update and delete procedure names. The single Actualizar
        /// call below is the same for all three, so nothing in this body chooses between them.
        /// </summary>
        [DatabaseMethod("pInsertarEmpleado", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarEmpleado", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarEmpleado", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref TrabajadorBO ObjTrabajadorBO)
        {
            // Dates are checked before the proxy is built. Invalid dates therefore throw
            // DrararaBusinessException without any remote call being made.
            this.ValidarFechas();
            this.IniServicios();
            // The dates checked are this instance's, while the object serialized and sent is
            // ObjTrabajadorBO. The reply is read as a DataBaseBO, not as a worker.
            DataBaseBO objretornoBD = this.objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosTrabajador.Actualizar(ObjTrabajadorBO.ConvertirAXml()));
            // Copies the returned DataBaseBO values into the passed object, with true as the
            // second argument.
            ObjTrabajadorBO.ActualizarObjetoBaseDesdeObjeto(objretornoBD, true);
            // Follows the merge, so ReiniciarObjetoViejo runs on ObjTrabajadorBO once the returned
            // values are in place.
            ObjTrabajadorBO.ReiniciarObjetoViejo();
        }
        /// <summary>
        /// Returns the service's ObtenerProximoCodigo string for sPrefijo as is, with no
        /// deserialization.
        /// </summary>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            this.IniServicios();
            return this.objServiciosTrabajador.ObtenerProximoCodigo(sPrefijo);
        }
        #region Interface ITrabajadorBO
        #region ITrabajador Members
        /// <summary>
        /// Returns the live inner object, not a copy. Writes made through it bypass every setter
        /// here, so they raise no PropertyChanged and skip the FechaEgreso, Motivo_Egreso and Campo
        /// trimming rules.
        /// </summary>
        public Drarara.Nomina.Objeto.Usuario.UTrabajador ObjetoUsuario()
        {
            return this.objTrabajador;
        }
        #endregion
        #endregion
        #region Validaciones
        /// <summary>
        /// Called only from ArmarActualizar. Both failures throw DrararaBusinessException with key
        /// TrabajadorValFechas and number 7000. Trace: birth and entry on the same day throw, and
        /// entry one day after birth passes. An exit on the entry day throws, and an exit one day
        /// after entry passes.
        /// </summary>
        private void ValidarFechas()
        {
            if (this.FechaIngreso <= this.FechaNacimiento)
                throw new DrararaBusinessException("TrabajadorValFechas", "La fecha de ingreso debe ser mayor a la fecha de nacimiento.", 7000);
            // With no exit date, only the first test applies. Against a set FechaEgreso the lifted
            // >= compares the two dates directly, so the exit must be strictly later than the
            // entry.
            if (this.FechaEgreso != null)
                if (this.FechaIngreso >= this.FechaEgreso)
                    throw new DrararaBusinessException("TrabajadorValFechas", "La fecha de egreso debe ser mayor o igual a la fecha de ingreso.", 7000);
        }
        /// <summary>
        /// Called only from the FechaEgreso setter. It undoes status PL once no exit date remains.
        /// </summary>
        private void ValidarEstatus()
        {
            // Any other status, or a set FechaEgreso, leaves everything untouched. Both
            // assignments go through setters and raise their own events.
            if (this.FechaEgreso == null && this.Estatus == "PL")
            {
                this.Estatus = "A";
                this.Tipo_Egreso = string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Asks the service to reassign concepts for this worker, passing sobrescribir through
        /// unchanged. The ReasignarConceptos flag is not consulted.
        /// </summary>
        public void ReasignarConceptosPorTrabajador(bool sobrescribir)
        {
            this.IniServicios();
            // Uses the current Pk_Cod_Emp, not Original, so an unsaved key edit sends the edited
            // code, and an empty key is sent as is.
            this.objServiciosTrabajador.ReasignarConceptosPorTrabajador(Pk_Cod_Emp,sobrescribir);

        }
    }
}
