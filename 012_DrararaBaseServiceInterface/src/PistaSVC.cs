/*
 * A per-call WCF service that, after validating the user, returns the serialized records PistaD
 * yields for a given Guid key.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.Data;
using Drarara.Base.ServiceInterface;
using Drarara.Base.ServiceInterface.Interfaces;
using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.ServiceInterface
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class PistaSVC : BaseSVC<IPistaBO, IPKBaseBO, PistaRA>, IPistaSC
    {
        public object[] ObtenerPistas(Guid codigoPK, object[] tokenBO)
        {
            ValoresPorDefecto();
            var sesionBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])tokenBO);
            ValidarUsuarioWebMethod(sesionBO);
            // The Guid passes unchanged to PistaD, and its result is serialized for the reply.
            return AuxiliarBase.Serializar(PistaD.ObtenerPistas(codigoPK, sesionBO));
        }

        public override IPistaBO ArmarObtenerObjeto(IPKBaseBO pk, IDrararaTokenBO tokenBO)
        {
            // Object lookup by key is not offered by this service.
            throw new NotImplementedException();
        }
    }
}
