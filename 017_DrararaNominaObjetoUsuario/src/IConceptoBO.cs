/*
 * Contract for a payroll concept record. It holds the code and description, and the text fields
 * Funcion, Expresion, Aplica_Cuando, Auxiliar, Encabezado and Comentario. It also has integer type
 * and execution settings, a disable flag, and a block of boolean usage flags from Vacaciones to
 * Otros15, including Salario_Art133. The Re_ flags cover loans, vacations, day and hour novelties,
 * and loan control.
 */
#region


#endregion

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IConceptoBO
    {
        string Pk_Co_Conce { get; set;}
        string Des_Conce { get; set;}
        string Funcion { get; set;}
        /// <summary>
        /// This is a plain int; TipoConcepto's explicit values 1 to 4 fit in it.
        /// </summary>
        int Tipo_Concepto { get; set;}
        bool No_Enviar { get; set;}
        int Ejecutar_Concepto { get; set;}
        string Aplica_Cuando { get; set;}
        string Expresion { get; set;}
        string Auxiliar { get; set;}
        string Encabezado { get; set;}
        string Comentario { get; set;}
        bool Inhabilitar_Concepto { get; set;}

        bool Otros5 { get; set; }

        bool Vacaciones { get; set; }
        bool Prestaciones { get; set; }
        bool Acumulados { get; set; }
        bool Utilidades { get; set; }
        bool Salario_Art133 { get; set; }
        bool Otros1 { get; set; }
        bool Otros2 { get; set; }
        bool Otros3 { get; set; }
        bool Otros4 { get; set; }
        bool Otros6 { get; set; }
        bool Otros7 { get; set; }
        bool Otros8 { get; set; }
        bool Otros9 { get; set; }
        bool Otros10 { get; set;}
        bool Otros11 { get; set; }
        bool Otros12 { get; set; }
        bool Otros13 { get; set; }
        bool Otros14 { get; set; }
        bool Otros15 { get; set; }

        string Dis_Cen { get; set; }

        string Co_Tipo { get; set; }

        bool Re_Prestamo { get; set; }
        bool Re_Vacacion { get; set; }
        bool Re_NovedadDia { get; set; }
        bool Re_NovedadHora { get; set; }
        bool Re_ControlPrestamo { get; set; }
    }
}
