/*
 * Internal contract requiring a settable string code alongside a settable DateTime.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    interface IPKFechaCalendarioFijoBO
    {
        string Pk_Co_Calen { get; set; }
        DateTime Pk_Fecha { get; set; }
    }
}
