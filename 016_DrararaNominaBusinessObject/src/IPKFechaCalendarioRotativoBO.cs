/*
 * Internal contract: three string codes, an integer code and a DateTime, each gettable and
 * settable.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKFechaCalendarioRotativoBO
    {
        string Pk_Cod_Emp { get; set; }
        string Pk_Co_Calen { get; set; }
        string Pk_Co_Depart { get; set; }
        int Pk_Co_Fecha { get; set; }
        DateTime Pk_Fecha { get; set; }
    }
}
