/*
 * Internal contract requiring a string code, an integer code and a DateTime, all settable.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKFeriadoBO
    {
        string Pk_Co_Calen { get; set; }
        int Pk_Co_Fecha { get; set; }
        DateTime Pk_Fecha { get; set; }
    }
}
