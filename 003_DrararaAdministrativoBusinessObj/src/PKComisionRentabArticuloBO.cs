/*
 * Key object for saComisionRentabArticulo, built on PKComisionRentabilidadBO. The default
 * constructor empties Pk_Co_Comir. The copy constructor runs the base constructor with the same
 * object, then calls ActualizarObjetoPkDesdeObjetoBase with it.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using Drarara.Administrativo.DefinicionBO;
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    [Serializable]
    [DatabaseTableAttribute("saComisionRentabArticulo")]
    public class PKComisionRentabArticuloBO : PKComisionRentabilidadBO
    {
        public PKComisionRentabArticuloBO()
        {
            this.Pk_Co_Comir = string.Empty;
        }
        public PKComisionRentabArticuloBO(IComisionRentabilidadBO obj) : base(obj)
        {
            this.ActualizarObjetoPkDesdeObjetoBase(obj);
        }
    }
}
