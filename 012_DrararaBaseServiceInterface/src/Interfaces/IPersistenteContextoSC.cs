/*
 * Declares a WCF contract that extends IBaseContextoSC with an Actualizar operation taking an
 * extra int contexto. This operation is separate from IPersistenteSC.Actualizar and declares data,
 * service, business and business-rule faults.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.ServiceInterface.Interfaces
{
    [ServiceContract]
    public interface IPersistenteContextoSC : IBaseContextoSC
    {
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaBusinessRuleExcepcion))]
        Object[] Actualizar(Object[] bo, Object[] token, int contexto);
    }
}
