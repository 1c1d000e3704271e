/*
 * Primary-key object for the saComisionRentabCategoria table. Its second constructor passes an
 * IComisionRentabilidadBO to the base constructor and then to ActualizarObjetoPkDesdeObjetoBase.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;



namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTableAttribute("saComisionRentabCategoria")]
    public class PKComisionRentabCategoriaBO : PKComisionRentabilidadBO
    {
        public PKComisionRentabCategoriaBO()
            : base()
        {
            // Runs after the base constructor, so this empty value is the one kept.
            this.Pk_Co_Comir = string.Empty;
        }
        public PKComisionRentabCategoriaBO(IComisionRentabilidadBO obj)
            : base(obj)
        {
            this.ActualizarObjetoPkDesdeObjetoBase(obj);
        }
    }

}
