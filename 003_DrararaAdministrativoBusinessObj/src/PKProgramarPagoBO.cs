/*
 * An internal key class with no members besides an empty parameterless constructor.
 */
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    internal class PKProgramarPagoBO
    {
        public PKProgramarPagoBO()
        {
        }
    }
}
