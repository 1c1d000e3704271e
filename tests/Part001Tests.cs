/*
 * Starts the SemaforoServicio host on a free loopback port and calls ObtenerListaProcesosActivos
 * through a channel built with the program's own binding. It checks that the returned package
 * deserializes into a DataSet whose first two tables are Procesos and LicenciasActivas, with no
 * process rows.
 */
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ServiceInterface;
using Drarara.Base.ServiceInterfaceWCF;
using Drarara.Host;
using Xunit;

namespace Drarara.Tests
{
    public class Part001Tests
    {
        [Fact]
        public void SemaforoServicioDevuelvePorWcfLosProcesosYLicenciasActivas()
        {
            // Port 0 lets the operating system choose an unused port; the listener is stopped so
            // that the host can bind that same port.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();

            // Mono's default help page listener leaves an ambient transaction on the thread that opens the host;
            // on the test thread it would break the later tests' database calls.
            ServiceHost host = null;
            var apertura = new Thread(() => host = Programa.AbrirServicio(typeof(SemaforoServicio), puerto));
            apertura.Start();
            apertura.Join();
            try
            {
                var fabrica = new ChannelFactory<ISemaforoSC>(Programa.Enlace(), new EndpointAddress("http://127.0.0.1:" + puerto + "/SemaforoServicio"));
                object[] paquete = fabrica.CreateChannel().ObtenerListaProcesosActivos();
                fabrica.Close();

                DataSet informacion = new AuxiliarBaseBO().Deserializar<DataSet>(paquete);
                Assert.Equal(new[] { "Procesos", "LicenciasActivas" }, new[] { informacion.Tables[0].TableName, informacion.Tables[1].TableName });
                Assert.Equal(0, informacion.Tables["Procesos"].Rows.Count);
            }
            finally
            {
                // Closing in finally releases the port even when the call or an assertion fails.
                host.Close();
            }
        }
    }
}
