/*
 * Key object for article discounts in saDescArticulo, built on PKDescuentoBO. The default
 * constructor starts the discount code empty, and the other constructor fills the key from a
 * discount object.
 */
using System;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute("saDescArticulo")]
    public class PKDescuentoArticuloBO : PKDescuentoBO
    {
        public PKDescuentoArticuloBO()
            : base()
        {
            base.PkCoDesc = String.Empty;
        }

        public PKDescuentoArticuloBO(IDescuentoBO obj) : base(obj)
        {
            ActualizarObjetoPkDesdeObjetoBase(obj);
        }
    }
}
