/*
 * Key object filled from an IPersistenteBO through the PKBaseBO reflection copy.
 */
using Drarara.Base.DefinicionBO;
using System;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public class PKPersistenteBO : PKBaseBO, IPKPersistenteBO
    {
        public PKPersistenteBO() { }

        public PKPersistenteBO(IPersistenteBO objeto): base(objeto) { }
    }
}
