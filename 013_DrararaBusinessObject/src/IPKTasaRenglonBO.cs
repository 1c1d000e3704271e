/*
 * Internal interface with a string Pk_Co_Mone and a DateTime Pk_Fecha, which needs the System
 * import.
 */
using System;

namespace Drarara.BusinessObject
{
    interface IPKTasaRenglonBO
    {
        string Pk_Co_Mone { get; set; }
        DateTime Pk_Fecha { get; set; }
	}
}
