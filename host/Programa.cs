// Drarara.Host: does IIS's part for the fifteen WCF services of Drarara.Base.ServiceInterfaceWCF (001):
// one ServiceHost with BasicHttpBinding per service on http://127.0.0.1:Puerto/<Servicio>, the port and the
// settings the services read coming from App.config; it runs until stopped.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using Drarara.Base.ServiceInterface;
using Drarara.Base.ServiceInterfaceWCF;

namespace Drarara.Host
{
    public static class Programa
    {
        /// <summary>
        /// Each service of 001 with the contract it is published under.
        /// </summary>
        public static readonly Dictionary<Type, Type> Servicios = new Dictionary<Type, Type>
        {
            { typeof(CampoAdicionalServicio), typeof(ICampoAdicionalSC) },
            { typeof(EmpresaServicio), typeof(IEmpresaSC) },
            { typeof(EstadoProcesoServicio), typeof(IEstadoProcesoServicio) },
            { typeof(EtiquetaServicio), typeof(IEtiquetaSC) },
            { typeof(ExportarRegistroServicio), typeof(IExportarRegistroSC) },
            { typeof(GrupoCampoServicio), typeof(IGrupoCampoSC) },
            { typeof(IFComboServicio), typeof(IIFComboSC) },
            { typeof(LicenciamientoServicio), typeof(ILicenciamientoSC) },
            { typeof(ListaReportesServicio), typeof(IListaReportesSC) },
            { typeof(MapaServicio), typeof(IMapaSC) },
            { typeof(MasterProfitServicio), typeof(IMasterProfitSC) },
            { typeof(PistaServicio), typeof(IPistaSC) },
            { typeof(SemaforoServicio), typeof(ISemaforoSC) },
            { typeof(UnidadTributariaServicio), typeof(IUnidadTributariaSC) },
            { typeof(UsuarioServicio), typeof(IUsuarioSC) }
        };

        /// <summary>
        /// The binding of every service: the serialized packages travel as long strings.
        /// </summary>
        public static BasicHttpBinding Enlace()
        {
            return new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
        }

        public static ServiceHost AbrirServicio(Type servicio, int puerto)
        {
            var host = new ServiceHost(servicio, new Uri("http://127.0.0.1:" + puerto + "/" + servicio.Name));
            host.AddServiceEndpoint(Servicios[servicio], Enlace(), string.Empty);
            host.Open();
            return host;
        }

        public static void Main()
        {
            // Under Mono each open ServiceHost keeps about four pool threads waiting on its listener: with
            // fewer ready threads the first requests wait until the pool grows.
            ThreadPool.SetMinThreads(Servicios.Count * 4, Servicios.Count * 4);
            int puerto = int.Parse(ConfigurationManager.AppSettings["Puerto"]);
            foreach (Type servicio in Servicios.Keys)
            {
                Console.WriteLine(AbrirServicio(servicio, puerto).BaseAddresses[0]);
            }
            Console.WriteLine("Servicios abiertos; Ctrl+C para detener.");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
