/*
 * Key object for saDescCategoria, built on PKDescuentoBO. The default constructor empties
 * PkCoDesc. The copy constructor calls the base constructor, then
 * ActualizarObjetoPkDesdeObjetoBase, with the same discount object.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using Drarara.Administrativo.DefinicionBO;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    [Serializable]
    [DatabaseTableAttribute("saDescCategoria")]
    public class PKDescuentoCategoriaBO : PKDescuentoBO
    {
        public PKDescuentoCategoriaBO() 
        {
            this.PkCoDesc = string.Empty;
        }
        public PKDescuentoCategoriaBO(IDescuentoBO obj) : base(obj) 
        {
            this.ActualizarObjetoPkDesdeObjetoBase(obj);
        }
    }
}
