/*
 * A per-call WCF service for report lists. It gets objects through the generic BaseBOR lookup
 * specialized with ListaReportesBOR and sets its own Pantalla and Modulo values.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ServiceInterface;
using Drarara.Base.ServiceInterface.Interfaces;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.DefinicionError;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.ServiceInterface
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class ListaReportesSVC : PersistenteSVC<IPKListaReportesBO, IListaReportesBO, ListaReportesRA>, IListaReportesSC
    {
        public override IListaReportesBO ArmarObtenerObjeto(IPKListaReportesBO pk, IDrararaTokenBO tokenBO)
        {
            // Lookup is handed to the static ObtenerObjeto of BaseBOR, closed over this service's
            // key, object and access types.
            return BaseBOR<ListaReportesBOR, IPKListaReportesBO, IListaReportesBO, ListaReportesRA>.ObtenerObjeto(pk, tokenBO);
        }

        public override IDataBaseBO ArmarActualizar(IListaReportesBO obj, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }

        protected override void ValoresPorDefectoInt()
        {
            // Fixed Pantalla and Modulo values, supplied through the base-class hook.
            Pantalla = 119;
            Modulo = 12;
        }
    }
}
