/*
 * Declares a WCF contract built on ITablaPkSC that adds two operations returning a string for a
 * token and a product code.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IMapaSC : ITablaPkSC
    {
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        string ObtenerMapa(Object[] token, string producto);

        /// <summary>
        /// Has the same signature as ObtenerMapa; WCF tells the two apart only by operation name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        string ObtenerMapaUserW(Object[] token, string producto);

    }
}
