/*
 * Declares a WCF contract, extending IBaseSC, with two export operations whose arguments and
 * results are untyped Object[] arrays, each declaring data, business and service faults.
 */
using System;
using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IExportarRegistroSC : IBaseSC
    {
        /// <summary>
        /// The token comes last here but first in ObtenerListaExportar, so argument order has to be
        /// checked per operation.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        Object[] ExportarRegistros(Object[] sregistroBO, string empresa, string objName, bool esListaNueva, Object[] tokenS);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        Object[] ObtenerListaExportar(Object[] tokenS, string cadena, string objBo);
    }
}
