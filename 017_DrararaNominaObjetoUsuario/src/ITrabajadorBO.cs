/*
 * Declares the settable contract for one worker record, covering identity, personal, employment,
 * payment, uniform, health and location fields. Every member is a plain get/set property, so
 * implementers hold all the state. The interface enforces no validation, defaults or derived
 * values. Codes such as department, bank and position are strings, while a few enumerated values
 * use int or char.
 */
using System;


namespace Drarara.Nomina.Objeto.Usuario
{
    public interface ITrabajadorBO
    {
        /// <summary>
        /// Pk_Cod_Emp is a string, so keys compare as text; the same member name also appears on
        /// ITrabajadorDatosLaboralesBO.
        /// </summary>
        string Pk_Cod_Emp { get; set; }
        string Nombres { get; set; }
        /// <summary>
        /// Nombre_Completo has its own setter, so nothing here keeps it in step with Nombres and
        /// Apellidos.
        /// </summary>
        string Nombre_Completo { get; set; }
        string Apellidos { get; set; }
        string Cedula { get; set; }
        string RIF { get; set; }
        string Pasaporte { get; set; }
        string Libreta_Militar { get; set; }
        int Nacionalidad { get; set; }
        /// <summary>
        /// Sexo and EstadoCivil are single chars; this interface does not define which codes are
        /// valid.
        /// </summary>
        char Sexo { get; set; }
        char EstadoCivil { get; set; }
        string CorreoElectronico { get; set; }
        string Estatus { get; set; }
        string Co_Cont { get; set; }
        DateTime FechaNacimiento { get; set; }
        DateTime FechaIngreso { get; set; }
        /// <summary>
        /// FechaEgreso is nullable while FechaIngreso is not, so a worker who has not left can
        /// carry no exit date.
        /// </summary>
        DateTime? FechaEgreso { get; set; }
        string Tipo_Egreso { get; set; }
        string Motivo_Egreso { get; set; }
        string Telefono { get; set; }
        string Direccion { get; set; }
        string Co_Depart { get; set; }
        string Co_Ubicacion { get; set; }
        string Co_Ban { get; set; }
        string Codigo_Cargo { get; set; }
        string DescripcionFoto { get; set; }
        string Cuenta_Bancaria { get; set; }
        string Dis_Cen { get; set; }
        string Cod_Cta { get; set; }
        string Codigo_CtaIngreso { get; set; }
        string Codigo_Beneficiario { get; set; }
        string Codigo_Caja { get; set; }
        string Forma_Pago { get; set; }
        string Codigo_Sucursal { get; set; }
        string Avisar_a { get; set; }
        string Telefono_Contacto { get; set; }
        string Dir_Contacto { get; set; }
        string Carnet { get; set; }
        string Supervisor { get; set; }
        bool Sindicalizado { get; set; }
        bool Uniformes { get; set; }
        bool Vehiculo { get; set; }
        string Talla_Zapatos { get; set; }
        string Talla_Pantalon { get; set; }
        string Talla_Camisa { get; set; }
        string Talla_Casco { get; set; }
        string Talla_Otro1 { get; set; }
        string Talla_Otro2 { get; set; }
        string Licencia { get; set; }
        int Grado_Licencia { get; set; }
        /// <summary>
        /// The numbered bank slots run from 1 to 4, but only slots 1 to 3 have a Tipo_Cta member.
        /// </summary>
        string Co_Ban1 { get; set; }
        string Cuenta_Bancaria1 { get; set; }
        string Tipo_Cta1 { get; set; }
        string Co_Ban2 { get; set; }
        string Cuenta_Bancaria2 { get; set; }
        string Tipo_Cta2 { get; set; }
        string Co_Ban3 { get; set; }
        string Cuenta_Bancaria3 { get; set; }
        string Tipo_Cta3 { get; set; }
        string Co_Ban4 { get; set; }
        string Cuenta_Bancaria4 { get; set; }
        string Cod_Empresa { get; set; }
        bool Fuero_Sindical { get; set; }
        /// <summary>
        /// Peso and Estatura are decimals, and this interface fixes no unit for them.
        /// </summary>
        decimal Peso { get; set; }
        decimal Estatura { get; set; }
        bool Zurdo { get; set; }
        string GrupoSanguineo { get; set; }
        string Alergico_a { get; set; }
        string Enfermedades { get; set; }
        bool Discapacitado { get; set; }
        string CodigoCertificado { get; set; }
        string Clasificacion { get; set; }
        string Tratamiento { get; set; }
        /// <summary>
        /// Both certificate dates are nullable, so either one may be absent.
        /// </summary>
        DateTime? FechaExpedicion { get; set; }
        DateTime? FechaVencimiento { get; set; }
        string Tipo_Discapacidad { get; set; }
        string Observaciones { get; set; }
        string Codigo_Asegurado { get; set; }
        string Condicion { get; set; }
        bool Rep_Segindust { get; set; }
        string Co_Repsegindust { get; set; }
        int Tipo_Mintra { get; set; }
        string Ocupacion { get; set; }
        string Certificado_Aptitud { get; set; }
        string Permiso_Menor { get; set; }
        string EstadoResidencia { get; set; }
        string Parroquia { get; set; }
        string Municipio { get; set; }
        string Ubicacion { get; set; }
        string Tipo_Contrato { get;set; }
    }
}
