/*
 * Declares a WCF contract, extending IBaseSC, for reading and updating labels; every operation
 * declares service, business and data faults.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IEtiquetaSC : IBaseSC
    {
        [OperationContract]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        Object[] ObtenerListaEtiqueta(Object[] pkEtiquetaBO, Object[] tokenBO);

        /// <summary>
        /// Returns a single string rather than an Object[]; it is picked by product, label and
        /// language codes plus the token.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        string ObtenerValorEtiqueta(string codProducto, string codEtiqueta, string codIdioma, Object[] tokenBO);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        void ActualizarIdiomaEtiqueta(Object[] etiqueta, Object[] tokenBO);
    }
}
