using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de clave primaria para la programación de pago.
    /// </summary>
    /// <remarks></remarks>
    /// 
    [Serializable]
    public class PKProgramacionDePagoBO
    {
        /// <summary>
        /// Constructor de la clase PKProgramacionDePagoBO.
        /// </summary>
        /// <remarks></remarks>
        public PKProgramacionDePagoBO()
        {
        }   
    }
}
