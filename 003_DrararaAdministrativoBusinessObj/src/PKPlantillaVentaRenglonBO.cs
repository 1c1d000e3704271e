using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Primary key class que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IPKPlantillaVentaRenglonBO">IPKPlantillaVentaRenglonBO</see>.
    /// </summary>
    /// <remarks></remarks>
    /// 
    [SerializableAttribute()]
    public class PKPlantillaVentaRenglonBO : PKProcesoVentaRenglonBO,
         IPKPlantillaVentaRenglonBO
    {
        /// <summary>
        /// Constructor de clase PKPlantillaVentaRenglonBO que deriva de PKProcesoVentaRenglonBO.
        /// </summary>
        /// <remarks></remarks>
        public PKPlantillaVentaRenglonBO()
        {
            // The key carries the same screen context as PlantillaVentaBO, so line keys and header
            // keys resolve to the same screen.
            Contexto = AuxiliarDefinicionBO.IdPantalla.PlantillaVenta;
        }

        /// <summary>
        /// PKPlantillaVentaRenglonBO overloaded constructor basado en IPlantillaVentaRenglonBO.
        /// </summary>
        /// <param name="objPlantillaVentaRenglonBO">IPlantillaVentaRenglonBO</param>
        /// <remarks></remarks>
        public PKPlantillaVentaRenglonBO(IPlantillaVentaRenglonBO objPlantillaVentaRenglonBO)
            : base(objPlantillaVentaRenglonBO)
        {
            // Set after the base copy from the line object, so this context replaces whatever the
            // base constructor assigned.
            Contexto = AuxiliarDefinicionBO.IdPantalla.PlantillaVenta;
        }
    }
}
