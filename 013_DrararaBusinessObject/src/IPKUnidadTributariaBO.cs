/*
 * Internal interface with a DateTime Pk_Co_Fec, hence the System import, plus byte-array
 * Marca_Tiempo.
 */
using System;

namespace Drarara.BusinessObject
{
    interface IPKUnidadTributariaBO
    {
        DateTime Pk_Co_Fec { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
