/*
 * Key object for a return line that sets Contexto to the DevolucionCliente screen id in both
 * constructors, the second after the base constructor has read the given line.
 */
using System;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PKDevolucionClienteRenglonBO : PKProcesoVentaRenglonBO, IPKDevolucionClienteRenglonBO
    {
        public PKDevolucionClienteRenglonBO()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.DevolucionCliente;
        }

        public PKDevolucionClienteRenglonBO(IDevolucionClienteRenglonBO objDevolucionClienteRenglonBO)
            : base((IProcesoVentaRenglonBO)objDevolucionClienteRenglonBO)
        {
            // Assigned after the base constructor runs, so this value replaces any Contexto the
            // base took from the source line.
            Contexto = AuxiliarDefinicionBO.IdPantalla.DevolucionCliente;
        }        
        
        
        
    }//Fin Clase PKDevolucionClienteRenglonBO
}//Fin del Namespace Drarara.Administrativo.BusinessObjects
