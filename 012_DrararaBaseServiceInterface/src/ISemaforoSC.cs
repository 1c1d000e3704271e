/*
 * Declares a WCF contract, extending IBaseSC, for listing and removing active entries; its
 * operations declare only business and service faults, with no data fault.
 */
using System;
using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface ISemaforoSC : IBaseSC
    {
        /// <summary>
        /// Takes no token and no other argument, unlike most operations in these contracts.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        Object[] ObtenerListaProcesosActivos();

        [OperationContract]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        void EliminarProcesoActivo(Object[] sproceso);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        void EliminarLicenciaActiva(Object[] sticket);
    }
}
