/*
 * Declares a record with an integer Pk_Reci_Num, a name INominaBO also uses, along with contract,
 * employee and payment codes. It carries five decimal totals, Asignaciones, Deducciones,
 * Retenciones, Otros and Total.
 */
using System;

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IReciboBO
    {
        #region Propiedades


        int Pk_Reci_Num { get; set; }
        string Co_GenNomi { get; set; }
        string Co_Cont { get; set; }
        string Cod_Emp { get; set; }
        DateTime Fec_Inic { get; set; }
        DateTime Fec_Emis { get; set; }
        string Dis_Cen { get; set; }
        int Inte_Num { get; set; }
        int Orde_Num { get; set; }
        string Cod_Ben { get; set; }
        string Co_Ingr { get; set; }
        string Cod_Cta { get; set; }
        string Cod_Caja { get; set; }
        string Co_Depart { get; set; }
        string Forma_Pag { get; set; }
        string Cheq_Num { get; set; }
        DateTime FecCom { get; set; }
        int NumCom { get; set; }
        string Cod_Suc { get; set; }
        decimal Asignaciones { get; set; }
        decimal Deducciones { get; set; }
        decimal Retenciones { get; set; }
        decimal Otros { get; set; }
        /// <summary>
        /// Stored like the other amounts. The interface does not derive it from Asignaciones,
        /// Deducciones, Retenciones or Otros.
        /// </summary>
        decimal Total { get; set; }

        /// <summary>
        /// Des_Depart also appears on IDepartamentoBO, where it is declared beside Pk_Co_Depart.
        /// </summary>
        string Des_Depart { get; set; }


        #endregion

    }
}
