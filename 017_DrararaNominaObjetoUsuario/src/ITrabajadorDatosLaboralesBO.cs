

/*
 * Declares the settable labor and social data for one worker as plain get/set properties with no
 * validation, keyed by a string Pk_Cod_Emp.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface ITrabajadorDatosLaboralesBO
    {
        string Pk_Cod_Emp { get; set; }
        bool Etnia_Indigena { get; set; }
        bool Enf_Ocup { get; set; }
        bool Disc_Auditiva { get; set; }
        bool Disc_Visual { get; set; }
        bool Disc_Intelectual { get; set; }
        bool Disc_Mental { get; set; }
        bool Disc_Musc_Esq { get; set; }
        bool Disc_Accid_Trabajo { get; set; }
        /// <summary>
        /// The disability flags are booleans, while Disc_Otra is free text kept alongside them.
        /// </summary>
        string Disc_Otra { get; set; }
        int Tipo_Trabajador { get; set; }
        int Tipo_Jornada { get; set; }
        decimal Ingreso_Promedio { get; set; }
        string Especializacion { get; set; }
        /// <summary>
        /// The hour counts are ints, so fractional hours cannot be stored here.
        /// </summary>
        int Horas_Laboradas { get; set; }
        int Horas_Extras { get; set; }
        int Horas_Nocturnas { get; set; }
        bool Labora_Domingo { get; set; }
        string Ocupacion { get; set; }
        string Subproceso { get; set; }
        string Carga_Familiar { get; set; }
        int Num_Hijos_Benef { get; set; }
        decimal Monto_Men_Educ { get; set; }
        bool Familiar_Disc { get; set; }
        bool Embarazada { get; set; }
    }
}
