/*
 * A per-call WCF service over the Semaforo's static process registry. It lists the server's active
 * processes, removes one process by its key and array pair, and drops an active licence by its
 * numeric ticket, with each argument deserialized from its packaged form.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ServiceInterface;
using Drarara.Base.ServiceInterface.Interfaces;
using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.ServiceInterface
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class SemaforoSVC : BaseSVC<IBaseBO, IPKBaseBO, SemaforoRA>, ISemaforoSC
    {
        public object[] ObtenerListaProcesosActivos()
        {
            // Returns Semaforo.ObtenerInformacionServidor serialized, without reading a token
            // first.
            return AuxiliarBase.Serializar(Semaforo.ObtenerInformacionServidor());
        }

        public void EliminarProcesoActivo(object[] sproceso)
        {
            // The process must be serialized as a KeyValuePair of a string and a string array to
            // deserialize here.
            var proceso = AuxiliarBase.Deserializar<KeyValuePair<String, String[]>>(sproceso);
            Semaforo.EliminarProceso(proceso);
        }

        public void EliminarLicenciaActiva(object[] sticket)
        {
            // The ticket is deserialized as a 64-bit integer before Semaforo releases that
            // licence.
            var ticket = AuxiliarBase.Deserializar<Int64>(sticket);
            Semaforo.EliminarLicenciaActiva(ticket);
        }

        public override IBaseBO ArmarObtenerObjeto(IPKBaseBO pk, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }
    }
}
