/*
 * Declares a WCF contract that mixes operations exposed to clients with validation methods reached
 * only through the interface, and adds an int contexto argument to object retrieval.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.ServiceInterface.Interfaces
{
    [ServiceContract]
    public interface IBaseContextoSC
    {
        /// <summary>
        /// Has no OperationContract, so WCF does not expose it and its FaultContract attributes
        /// take no part in the contract; it takes the typed IDrararaTokenBO instead of an Object[].
        /// </summary>
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        void ValidarUsuarioWebMethod(IDrararaTokenBO tokenBO);

        /// <summary>
        /// Also lacks OperationContract, so it is likewise reached only by direct calls on the
        /// interface.
        /// </summary>
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        void ValidarAutorizacionUsuario(IdPropiedadesPantalla pPropiedad, IDrararaTokenBO tokenBO);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        Object[] EstadoProcesos(Object[] identificacionProceso);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        void EliminarProcesos(Object[] identificacionProceso);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        Object[] ObtenerObjeto(Object[] sPkObjetoBOXml, Object[] tokenBOXml, int contexto);
    }
}
