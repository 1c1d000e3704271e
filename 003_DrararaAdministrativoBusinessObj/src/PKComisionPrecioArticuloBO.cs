/*
 * Key for saComisionPrecioArticulo that adds no columns of its own and reuses every key property
 * of PKComisionPrecioBO.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saComisionPrecioArticulo")]
    public class PKComisionPrecioArticuloBO : PKComisionPrecioBO
    {
        #region Propiedades
        public PKComisionPrecioArticuloBO()
        {
            // Starts the key empty rather than null.
            Pk_Co_Comip = string.Empty;
        }

        public PKComisionPrecioArticuloBO(IComisionPrecioBO obj) : base(obj)
        {
            // After the base constructor receives obj, ActualizarObjetoPkDesdeObjetoBase is also
            // run on it.
            ActualizarObjetoPkDesdeObjetoBase(obj);
        }
        #endregion
    }
}
