using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Navigation search shows Doc_Num as the identifier of a sales template, typed as Char.
    /// </summary>
    [Serializable()]
    [Navegacion("Columna1",       //Nombre de la columna que tendrá el título en la búsqueda del extender 
                        System.Data.SqlDbType.Char,    //Tipo de la columna que tendrá el titulo
                        "Doc_Num" )]    //Nombre de la columna titulo donde traerá el identificador en la búsqueda      
    [DatabaseTable("saPlantillaVenta")]
    public class PKPlantillaVentaBO : PKProcesoVentaBO<IPlantillaVentaBO, IPlantillaVentaRenglonBO>, IPKPlantillaVentaBO
    {
        #region Constructores y destructores

        /// <summary>
        /// Both constructors set the context to the sales template screen, so the key always
        /// reports that context however it was built.
        /// </summary>
        public PKPlantillaVentaBO()
            : base()
        {
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.PlantillaVenta;
        }

        /// <summary>
        /// The base constructor copies the key from the template first, and the context is set
        /// after it.
        /// </summary>
        public PKPlantillaVentaBO(IPlantillaVentaBO objPlantillaVentaBO)
            : base(objPlantillaVentaBO)
        {
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.PlantillaVenta;
        }

        #endregion
    }
}
