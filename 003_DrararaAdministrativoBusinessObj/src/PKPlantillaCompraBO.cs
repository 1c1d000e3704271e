using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Este objeto almacena una PKPlantillaCompraBO, registrada en la tabla: saPlantillaCompra, en la base de datos de tipo SQL
	/// </summary>
    [Serializable]
	[DatabaseTableAttribute("saPlantillaCompra")]
    [Navegacion("Columna1", SqlDbType.Char, "Doc_Num")]
    public class PKPlantillaCompraBO : PKProcesoCompraBO<IPlantillaCompraBO, IPlantillaCompraRenglonBO>, IPKPlantillaCompraBO
    {
         #region Constructors

		/// <summary>
		/// Constructor (vacío)
		/// </summary>
        public PKPlantillaCompraBO()
            : base()
        {
            // Both constructors set the same context so a key built from a full template object
            // still resolves to the template screen.
            Contexto = AuxiliarDefinicionBO.IdPantalla.PlantillaCompra;
        }
		
		/// <summary>
		/// Constructor
		/// </summary>
        public PKPlantillaCompraBO(IPlantillaCompraBO objPlantillaCompraBO)
            : base(objPlantillaCompraBO)
		{
			Contexto = AuxiliarDefinicionBO.IdPantalla.PlantillaCompra; 
        }
        
        #endregion
    }
}
