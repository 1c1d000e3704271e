/*
 * Internal contract: two integers, a string and a DateTime; only the integers carry the Pk_
 * prefix.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKNominaBO
    {
        int Pk_Reci_Num { get; set; }
        int Pk_Reng_Num { get; set; }
        string Cod_Emp { get; set; }
        DateTime Fecha_Emision { get; set; }
    }
}
