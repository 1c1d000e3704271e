/*
 * Declares get/set properties for a contract record, with no behavior of its own: string codes, a
 * required start date, optional dates, an integer type and eleven boolean flags from Tip_Vac to
 * Otro2.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IContratoBO
    {

        #region Propiedades

        string Pk_Co_Cont { get; set; }
        string Des_Cont { get; set; }
        string Co_CalenLaboral { get; set; }
        DateTime Fec_Inic { get; set; }
        /// <summary>
        /// Nullable, unlike Fec_Inic, so an implementation can leave it null. Fec_Sig and Fec_Ant
        /// below are nullable in the same way.
        /// </summary>
        DateTime? Fec_Ult { get; set; }
        int Tip_Cont { get; set; }
        DateTime? Fec_Sig { get; set; }
        DateTime? Fec_Ant { get; set; }
        string Cod_Ben { get; set; }
        string Co_Ingr { get; set; }
        string Cod_Cta { get; set; }
        string Cod_Caja { get; set; }
        string Forma_Pag { get; set; }
        string Dis_Cen { get; set; }
        string Cod_Suc { get; set; }
        bool Tip_Vac { get; set; }
        bool Vacaciones { get; set; }
        bool Reposos { get; set; }
        bool Ina_Justif { get; set; }
        bool Ina_Injustif { get; set; }
        bool Suspension { get; set; }
        bool Otro1 { get; set; }
        bool Otro2 { get; set; }

        #endregion

    }
}
