/*
 * Declares a WCF contract that extends IPersistenteSC, so an endpoint for it also exposes
 * Actualizar. It adds navigation and next-code operations over keys and tokens, each declaring
 * business and data faults.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface ITablaSC : IPersistenteSC
    {
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        Object[] ObtenerPrimero(Object[] tokenBOXml);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        Object[] ObtenerUltimo(Object[] tokenBOXml);

        /// <summary>
        /// Takes a key array besides the token, unlike ObtenerPrimero and ObtenerUltimo, which take
        /// only the token.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        Object[] ObtenerSiguiente(Object[] sPkObjetoBOXml, Object[] tokenBOXml);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        Object[] ObtenerAnterior(Object[] sPkObjetoBOXml, Object[] tokenBOXml);

        /// <summary>
        /// Takes its key as a String rather than an Object[] like the other operations here, and
        /// returns a String.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        String ObtenerProximoCodigo(String sPkObjetoBOXml, Object[] tokenBOXml);
    }
}
