/*
 * Holds one worker record as a mutable property bag. Each public property reads and writes its own
 * private field, with no checks, no derived values and no links between related fields. Data
 * enters only through setters and leaves through getters, so the object keeps whatever a caller
 * assigns, including values outside the codes listed in the summaries. Most fields start at their
 * language defaults, and only the first and last names start as empty strings. The class
 * implements ITrabajadorBO and is marked serializable, so its private fields form the serialized
 * shape. It also carries one UContrato reference, which is serialized with it.
 */
using System;
using System.Runtime.Remoting.Metadata;

namespace Drarara.Nomina.Objeto.Usuario
{
    /// <summary>
    /// Serializable makes the formatter copy every instance field, private ones included, so
    /// renaming or retyping a field changes the serialized shape and can break loading earlier
    /// data. When _contrato is non-null, the UContrato it points to is serialized as part of this
    /// object, so that type must itself be serializable or the formatter throws. SoapType only sets
    /// the XML namespace used for this type under SOAP serialization.
    /// </summary>
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UTrabajador : ITrabajadorBO
    {

        #region Propiedades

        /// <summary>
        /// _pk_cod_emp and _pk_cod_emp_h are separate fields, and no code here ties one to the
        /// other, so setting either one leaves the other as it was.
        /// </summary>
        private string _pk_cod_emp;
        private string _pk_cod_emp_h;
        /// <summary>
        /// Only these two strings start as string.Empty. Code that calls string methods on Nombres
        /// or Apellidos before they are set gets an empty string instead of a null reference, which
        /// does not hold for any other string field. A setter can still store null here afterwards.
        /// </summary>
        private string _nombres = string.Empty;
        private string _apellidos = string.Empty;
        /// <summary>
        /// The full name is stored on its own and is not built from _nombres and _apellidos. After
        /// Nombres is changed, Nombre_Completo still returns the previous full name until it is set
        /// explicitly too.
        /// </summary>
        private string _nombre_completo;
        private string _cedula;

        private string _rif;
        private string _pasaporte;
        private string _libreta_militar;
        private string _profesion;
        /// <summary>
        /// The int codes start at 0 when never set, and an unset field cannot be told apart from
        /// one that was explicitly assigned 0.
        /// </summary>
        private int _nivel_acad;
        private int _nacionalidad;
        /// <summary>
        /// The char fields start as the null character '\0', so an unset Sexo or EstadoCivil
        /// returns that character rather than any letter listed in the property summaries.
        /// </summary>
        private char _sexo;
        private char _estadoCivil; 
        private string _correoElectronico;
        private string _correoElectronico_2;
        private string _estatus;
        private string _telefono;
        private string _direccion;
        private string _codigo_asegurado;
        private string _carnet;
        private string _supervisor;
        private string _avisar_a;
        private string _telf_contact;
        private string _dir_contact;

        private string _co_cont;

        /// <summary>
        /// _fechaNacimiento and _fechaIngreso are non-nullable and read DateTime.MinValue when
        /// never set. _fechaEgreso is nullable and stays null for a worker without an exit date.
        /// </summary>
        private DateTime _fechaNacimiento;
        private string _lugarNacimiento;
        private DateTime _fechaIngreso;
        private DateTime? _fechaEgreso;
        private string _tipoEgreso;
        private string _motivoEgreso;

        private string _co_depart;
        private string _co_ubicacion;
        /// <summary>
        /// _co_ban and _cta_banc form a main bank account kept apart from the four numbered account
        /// slots below; nothing copies values between them.
        /// </summary>
        private string _co_ban;
        private string _codigoCargo;
        /// <summary>
        /// The photo is held as an array reference. The getter returns the same array the setter
        /// received, so changes a caller makes to its contents show up in this object and in every
        /// other holder of that array.
        /// </summary>
        private Byte[] _foto;
        private string _descripcionFoto;
        private string _cta_banc;
        private string _dis_cen;
        private string _cod_cta;
        private string _codigo_ctaingreso;
        private string _codigo_beneficiario;
        private string _codigo_caja;

        private string _forma_pago;
        private string _codigo_sucursal;

        private string _cod_candi;

        private string _co_moneda;
        /// <summary>
        /// The bool flags start as false when never set, which cannot be told apart from an
        /// explicit false.
        /// </summary>
        private bool _sindicalizado;
        private bool _cargosueldo;
        private bool _uniformes;
        private bool _vehiculo;
        private string _talla_zap;
        private string _talla_pant;
        private string _talla_camisa;
        private string _talla_casco;
        private string _talla_otro1;
        private string _talla_otro2;
        private string _licencia;
        private int _grado_lic;

        /// <summary>
        /// Four numbered bank-account slots. Slots 1 to 3 each have a bank code, an account, an
        /// account type and a date, while slot 4 has no account-type field. default(DateTime?) is
        /// null, so each slot's date starts empty, as an uninitialized nullable field would.
        /// </summary>
        private string _co_ban1;
        private string _cta_banc1;
        private string _tipo_cta1;
        private DateTime? _cta_fecing1 = default(DateTime?);
        private string _co_ban2;
        private string _cta_banc2;
        private string _tipo_cta2;
        private DateTime? _cta_fecing2 = default(DateTime?);
        private string _co_ban3;
        private string _cta_banc3;
        private string _tipo_cta3;
        private DateTime? _cta_fecing3 = default(DateTime?);
        private string _co_ban4;
        private string _cta_banc4;
        private DateTime? _cta_fecing4 = default(DateTime?);
        private string _cod_empresa;

        private bool _fuero_sindical;
        /// <summary>
        /// The body measures start at 0, and no unit or range is enforced when they are set.
        /// </summary>
        private decimal _peso;
        private decimal _estatura;
        private bool _zurdo;
        private string _grupoSanguineo;
        private string _alergico_a;
        private string _enfermedades;
        private bool _discapacitado;
        private string _codigoCertificado;
        private string _clasificacion;
        private string _tratamiento;
        /// <summary>
        /// Both certificate dates are nullable and independent; nothing here checks that the expiry
        /// date falls after the issue date.
        /// </summary>
        private DateTime? _fechaExpedicion;
        private DateTime? _fechaVencimiento;
        private string _tipo_discapacidad;
        private string _observaciones;
        private string _condicion;
        private bool _rep_segindust;
        private string _co_repsegindust;
        private int _tipo_mintra;
        private string _ocupacion;
        private string _certificado_aptitud;
        private string _permiso_menor;
        private string _estadoResidencia;
        private string _parroquia;
        private string _municipio;
        private string _ubicacion;
        private string _tipo_contrato;

        /// <summary>
        /// Eight free-form string slots with no behaviour attached; their meaning comes only from
        /// the code that fills them.
        /// </summary>
        private string _campo1;
        private string _campo2;
        private string _campo3;
        private string _campo4;
        private string _campo5;
        private string _campo6;
        private string _campo7;
        private string _campo8;

        /// <summary>
        /// Reference to a related contract object, null until assigned. The getter hands back the
        /// same instance rather than a copy, so changes made through it are seen by every holder of
        /// that instance.
        /// </summary>
        private UContrato _contrato;

        /// <summary>
        /// Código primario del trabajador
        /// </summary>
        public string Pk_Cod_Emp
        {
            get { return _pk_cod_emp; }
            set { _pk_cod_emp = value; }
        }

        public string Pk_Cod_Emp_H
        {
            get { return _pk_cod_emp_h; }
            set { _pk_cod_emp_h = value; }
        }

        /// <summary>
        /// Nombres del trabajador
        /// </summary>
        public string Nombres
        {
            get { return _nombres; }
            set { _nombres = value; }
        }


        public string Nombre_Completo
        {
            get { return _nombre_completo; }
            set { _nombre_completo = value; }
        }

        /// <summary>
        /// Apellidos del trabajador
        /// </summary>
        public string Apellidos
        {
            get { return _apellidos; }
            set { _apellidos = value; }
        }

        /// <summary>
        /// Número de la cédula de identidad del trabajador
        /// </summary>
        public string Cedula
        {
            get { return _cedula; }
            set { _cedula = value; }
        }

        /// <summary>
        /// Número RIF del trabajador
        /// </summary>
        public string RIF
        {
            get { return _rif; }
            set { _rif = value; }
        }

        /// <summary>
        /// Código de la nacionalidad de trabajador
        /// </summary>
        public int Nacionalidad
        {
            get { return _nacionalidad; }
            set { _nacionalidad = value; }
        }

        /// <summary>
        /// Pasaporte del trabajador
        /// </summary>
        public string Pasaporte
        {
            get { return _pasaporte; }
            set { _pasaporte = value; }
        }

        /// <summary>
        /// Libreta Militar del trabajador
        /// </summary>
        public string Libreta_Militar
        {
            get { return _libreta_militar; }
            set { _libreta_militar = value; }
        }

        /// <summary>
        /// Nombre de la profesión del trabajador
        /// </summary>
        public string Profesion
        {
            get { return _profesion; }
            set { _profesion = value; }
        }

        /// <summary>
        /// Código del nivel académico del trabajador
        /// </summary>
        public int Nivel_Acad
        {
            get { return _nivel_acad; }
            // The summary calls this a code, but it is a raw int; no set of allowed values is
            // checked, and an unset value reads 0.
            set { _nivel_acad = value; }
        }

        /// <summary>
        /// Sexo del trabajador ('F', Femenino o 'M', Masculino)
        /// </summary>
        public char Sexo
        {
            get { return _sexo; }
            // Any char is stored as given; nothing here limits it to the 'F' and 'M' values named
            // in the summary.
            set { _sexo = value; }
        }

        /// <summary>
        /// Correo electrónico del trabajador
        /// </summary>
        public string CorreoElectronico
        {
            get { return _correoElectronico; }
            set { _correoElectronico = value; }
        }

        /// <summary>
        /// Correo electrónico alternativo del trabajador
        /// </summary>
        public string CorreoElectronico_2
        {
            get { return _correoElectronico_2; }
            set { _correoElectronico_2 = value; }
        }

        /// <summary>
        /// Estado civil del trabajador ('S'oltero, 'C'asado, 'D'ivorciado, 'V'iudo)
        /// </summary>
        public char EstadoCivil
        {
            get { return _estadoCivil; }
            // Any char is accepted; the four letters in the summary are not enforced, and an unset
            // value reads '\0'.
            set { _estadoCivil = value; }
        }

        /// <summary>
        /// Estatus del trabajador ('ACT'ivo o 'INA'ctivo)
        /// </summary>
        public string Estatus
        {
            get { return _estatus; }
            // Any string is accepted, including null, which is also the value before the first
            // assignment; nothing here limits it to the two codes in the summary.
            set { _estatus = value; }
        }


        public string Co_Cont
        {
            get { return _co_cont; }
            set { _co_cont = value; }
        }

        /// <summary>
        /// Fecha de nacimiento del trabajador
        /// </summary>
        public DateTime FechaNacimiento
        {
            get { return _fechaNacimiento; }
            set { _fechaNacimiento = value; }
        }

        public string LugarNacimiento
        {
            get { return _lugarNacimiento; }
            set { _lugarNacimiento = value; }
        }

        /// <summary>
        /// Fecha de ingreso a la empresa del trabajador
        /// </summary>
        public DateTime FechaIngreso
        {
            get { return _fechaIngreso; }
            set { _fechaIngreso = value; }
        }

        /// <summary>
        /// Fecha de egreso de la empresa del trabajador
        /// </summary>
        public DateTime? FechaEgreso
        {
            get { return _fechaEgreso; }
            // Assigning null clears the exit date only; Tipo_Egreso and Motivo_Egreso keep their
            // values and must be cleared separately if needed.
            set { _fechaEgreso = value; }
        }

        /// <summary>
        /// Tipo de Egreso del trabajador
        /// </summary>
        public string Tipo_Egreso
        {
            get { return _tipoEgreso; }
            set { _tipoEgreso = value; }
        }

        /// <summary>
        /// Motivo del Egreso del trabajador
        /// </summary>
        public string Motivo_Egreso
        {
            get { return _motivoEgreso; }
            set { _motivoEgreso = value; }
        }

        /// <summary>
        /// Teléfono del trabajador
        /// </summary>
        public string Telefono
        {
            get { return _telefono; }
            set { _telefono = value; }
        }

        /// <summary>
        /// Dirección del trabajador
        /// </summary>
        public string Direccion
        {
            get { return _direccion; }
            set { _direccion = value; }
        }


        public string Co_Depart
        {
            get { return _co_depart; }
            set { _co_depart = value; }
        }

        /// <summary>
        /// Código de la ubicación del trabajador
        /// </summary>
        public string Co_Ubicacion
        {
            get { return _co_ubicacion; }
            set { _co_ubicacion = value; }
        }

        /// <summary>
        /// Código del banco del trabajador
        /// </summary>
        public string Co_Ban
        {
            get { return _co_ban; }
            set { _co_ban = value; }
        }

        /// <summary>
        /// Código del cargo del trabajador
        /// </summary>
        public string Codigo_Cargo
        {
            get { return _codigoCargo; }
            set { _codigoCargo = value; }
        }

        /// <summary>
        /// Foto de la persona en formato binario
        /// </summary>
        public byte[] Foto
        {
            get { return _foto; }
            // The setter stores the caller's array itself, with no copy, so later edits to that
            // array change this worker's photo.
            set { _foto = value; }
        }

        /// <summary>
        /// Descripción de la foto
        /// </summary>
        public string DescripcionFoto
        {
            get { return _descripcionFoto; }
            set { _descripcionFoto = value; }
        }

        public string Cuenta_Bancaria
        {
            get { return _cta_banc; }
            set { _cta_banc = value; }
        }

        public string Dis_Cen
        {
            get { return _dis_cen; }
            set { _dis_cen = value; }
        }

        public string Cod_Cta
        {
            get { return _cod_cta; }
            set { _cod_cta = value; }
        }

        public string Codigo_CtaIngreso
        {
            get { return _codigo_ctaingreso; }
            set { _codigo_ctaingreso = value; }
        }

        public string Codigo_Beneficiario
        {
            get { return _codigo_beneficiario; }
            set { _codigo_beneficiario = value; }
        }

        public string Codigo_Caja
        {
            get { return _codigo_caja; }
            set { _codigo_caja = value; }
        }

        public string Forma_Pago
        {
            get { return _forma_pago; }
            set { _forma_pago = value; }
        }

        public string Codigo_Sucursal
        {
            get { return _codigo_sucursal; }
            set { _codigo_sucursal = value; }
        }

        public string Avisar_a
        {
            get { return _avisar_a; }
            set { _avisar_a = value; }
        }

        public string Telefono_Contacto
        {
            get { return _telf_contact; }
            set { _telf_contact = value; }
        }

        public string Dir_Contacto
        {
            get { return _dir_contact; }
            set { _dir_contact = value; }
        }


        public string Carnet
        {
            get { return _carnet; }
            set { _carnet = value; }
        }

        public string Cod_Candi
        {
            get { return _cod_candi; }
            set { _cod_candi = value; }
        }


        public string Supervisor
        {
            get { return _supervisor; }
            set { _supervisor = value; }
        }

        public string Co_Moneda
        {
            get { return _co_moneda; }
            set { _co_moneda = value; }
        }

        public bool Sindicalizado
        {
            get { return _sindicalizado; }
            set { _sindicalizado = value; }
        }

        public bool CargoSueldo
        {
            get { return _cargosueldo; }
            set { _cargosueldo = value; }
        }

        public bool Uniformes
        {
            get { return _uniformes; }
            set { _uniformes = value; }
        }

        public bool Vehiculo
        {
            get { return _vehiculo; }
            set { _vehiculo = value; }
        }

        public string Talla_Zapatos
        {
            get { return _talla_zap; }
            set { _talla_zap = value; }
        }

        public string Talla_Pantalon
        {
            get { return _talla_pant; }
            set { _talla_pant = value; }
        }

        public string Talla_Camisa
        {
            get { return _talla_camisa; }
            set { _talla_camisa = value; }
        }

        public string Talla_Casco
        {
            get { return _talla_casco; }
            set { _talla_casco = value; }
        }

        public string Talla_Otro1
        {
            get { return _talla_otro1; }
            set { _talla_otro1 = value; }
        }
         

        public string Talla_Otro2
        {
            get { return _talla_otro2; }
            set { _talla_otro2 = value; }
        }

        public string Licencia
        {
            get { return _licencia; }
            set { _licencia = value; }
        }

        public int Grado_Licencia
        {
            get { return _grado_lic; }
            set { _grado_lic = value; }
        }

        public string Co_Ban1
        {
            get { return _co_ban1; }
            set { _co_ban1 = value; }
        }


        public string Cuenta_Bancaria1
        {
            get { return _cta_banc1; }
            set { _cta_banc1 = value; }
        }


        public string Tipo_Cta1
        {
            get { return _tipo_cta1; }
            set { _tipo_cta1 = value; }
        }
 

        public DateTime? Cta_fecing1
        {
            get { return _cta_fecing1; }
            set { _cta_fecing1 = value; }
        }
 

        public string Co_Ban2
        {
            get { return _co_ban2; }
            set { _co_ban2 = value; }
        }
 

        public string Cuenta_Bancaria2
        {
            get { return _cta_banc2; }
            set { _cta_banc2 = value; }
        }
 

        public string Tipo_Cta2
        {
            get { return _tipo_cta2; }
            set { _tipo_cta2 = value; }
        }
 

        public DateTime? Cta_fecing2
        {
            get { return _cta_fecing2; }
            set { _cta_fecing2 = value; }
        }
 

        public string Co_Ban3
        {
            get { return _co_ban3; }
            set { _co_ban3 = value; }
        }
 

        public string Cuenta_Bancaria3
        {
            get { return _cta_banc3; }
            set { _cta_banc3 = value; }
        }
 

        public string Tipo_Cta3
        {
            get { return _tipo_cta3; }
            set { _tipo_cta3 = value; }
        }
 

        public DateTime? Cta_fecing3
        {
            get { return _cta_fecing3; }
            set { _cta_fecing3 = value; }
        }
  

        public string Co_Ban4
        {
            get { return _co_ban4; }
            set { _co_ban4 = value; }
        }
 

        public string Cuenta_Bancaria4
        {
            get { return _cta_banc4; }
            set { _cta_banc4 = value; }
        }
 

        /// <summary>
        /// Slot 4's date pairs only with Co_Ban4 and Cuenta_Bancaria4, since no Tipo_Cta4 property
        /// exists.
        /// </summary>
        public DateTime? Cta_fecing4
        {
            get { return _cta_fecing4; }
            set { _cta_fecing4 = value; }
        } 
      

        public string Cod_Empresa
        {
            get { return _cod_empresa; }
            set { _cod_empresa = value; }
        }

        public bool Fuero_Sindical
        {
            get { return _fuero_sindical; }
            set { _fuero_sindical = value; }
        }

        public decimal Peso
        {
            get { return _peso; }
            set { _peso = value; }
        }

        public decimal Estatura
        {
            get { return _estatura; }
            set { _estatura = value; }
        }

        public bool Zurdo
        {
            get { return _zurdo; }
            set { _zurdo = value; }
        }

        public string GrupoSanguineo
        {
            get { return _grupoSanguineo; }
            set { _grupoSanguineo = value; }
        }

        public string Alergico_a
        {
            get { return _alergico_a; }
            set { _alergico_a = value; }
        }

        public string Enfermedades
        {
            get { return _enfermedades; }
            set { _enfermedades = value; }
        }

        public bool Discapacitado
        {
            get { return _discapacitado; }
            set { _discapacitado = value; }
        }

        public string CodigoCertificado
        {
            get { return _codigoCertificado; }
            set { _codigoCertificado = value; }
        }

        public string Clasificacion
        {
            get { return _clasificacion; }
            set { _clasificacion = value; }
        }

        public string Tratamiento
        {
            get { return _tratamiento; }
            set { _tratamiento = value; }
        }

        public DateTime? FechaExpedicion
        {
            get { return _fechaExpedicion; }
            set { _fechaExpedicion = value; }
        }

        public DateTime? FechaVencimiento
        {
            get { return _fechaVencimiento; }
            set { _fechaVencimiento = value; }
        }

        public string Tipo_Discapacidad
        {
            get { return _tipo_discapacidad; }
            set { _tipo_discapacidad = value; }
        }

        public string Observaciones
        {
            get { return _observaciones; }
            set { _observaciones = value; }
        }

        public string Codigo_Asegurado
        {
            get { return _codigo_asegurado; }
            set { _codigo_asegurado = value; }
        }


        public string Condicion
        {
            get { return _condicion; }
            set { _condicion = value; }
        }

        public bool Rep_Segindust
        {
            get { return _rep_segindust; }
            set { _rep_segindust = value; }
        }

        public string Co_Repsegindust
        {
            get { return _co_repsegindust; }
            set { _co_repsegindust = value; }
        }

        public int Tipo_Mintra
        {
            get { return _tipo_mintra; }
            set { _tipo_mintra = value; }
        }

        public string Ocupacion
        {
            get { return _ocupacion; }
            set { _ocupacion = value; }
        }

        public string Certificado_Aptitud
        {
            get { return _certificado_aptitud; }
            set { _certificado_aptitud = value; }
        }

        public string Permiso_Menor
        {
            get { return _permiso_menor; }
            set { _permiso_menor = value; }
        }

        public string EstadoResidencia
        {
            get { return _estadoResidencia; }
            set { _estadoResidencia = value; }
        }

        public string Parroquia
        {
            get { return _parroquia; }
            set { _parroquia = value; }
        }

        public string Municipio
        {
            get { return _municipio; }
            set { _municipio = value; }
        }

        public string Ubicacion
        {
            get { return _ubicacion; }
            set { _ubicacion = value; }
        }

        public string Tipo_Contrato
        {
            get { return _tipo_contrato; }
            set { _tipo_contrato = value; }
        }
        public string Campo1
        {
            get { return _campo1; }
            set { _campo1 = value; }
        }
         

        public string Campo2
        {
            get { return _campo2; }
            set { _campo2 = value; }
        }
         

        public string Campo3
        {
            get { return _campo3; }
            set { _campo3 = value; }
        }
  

        public string Campo4
        {
            get { return _campo4; }
            set { _campo4 = value; }
        }
   

        public string Campo5
        {
            get { return _campo5; }
            set { _campo5 = value; }
        }
    

        public string Campo6
        {
            get { return _campo6; }
            set { _campo6 = value; }
        }
     

        public string Campo7
        {
            get { return _campo7; }
            set { _campo7 = value; }
        }
   

        public string Campo8
        {
            get { return _campo8; }
            // Last of the generic slots; like the others, it passes its value straight through to
            // its field.
            set { _campo8 = value; }
        }
         
        public UContrato ObjUContrato
        {
            get { return _contrato; }
            // Assigning null detaches the contract object. No other field of this worker is
            // updated when the reference changes.
            set { _contrato = value; }
        }

        #endregion
    }
}
