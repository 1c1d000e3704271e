/*
 * Key object for a supplier return line, set to the supplier return screen context; the
 * constructor that takes a full line applies that context through this() before passing the line
 * to ActualizarObjetoPkDesdeObjetoBase.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public sealed class PKDevolucionProveedorRenglonBO : PKProcesoCompraRenglonBO, IPKDevolucionProveedorRenglonBO
    {

        public PKDevolucionProveedorRenglonBO()
        {
            Contexto = IdPantalla.DevolucionProveedor;
        }

        public PKDevolucionProveedorRenglonBO(IDevolucionProveedorRenglonBO objDevolucionProveedorRenglonBO)
            : this()
        {
            ActualizarObjetoPkDesdeObjetoBase(objDevolucionProveedorRenglonBO);
        }

    }
}
