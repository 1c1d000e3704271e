using System;
using System.IO;
using Drarara.Logger;
using Drarara.Nomina.Logger;
using Drarara.Seguridad;
using Xunit;

// Tests run one at a time: Mono's loader crashes now and then when test classes load the parts' assemblies on
// several threads at once, and the loggers' writers, 005's accumulators and its concept cache are static fields.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Drarara.Tests
{
    public class BaseTests
    {
        [Fact]
        public void EncriptarYDesEncriptarDevuelvenElTexto()
        {
            string cifrado = Encripta.Encriptar("Data Source=127.0.0.1;Initial Catalog=demo");
            Assert.NotEqual("Data Source=127.0.0.1;Initial Catalog=demo", cifrado);
            Assert.Equal("Data Source=127.0.0.1;Initial Catalog=demo", Encripta.DesEncriptar(cifrado));
        }

        [Fact]
        public void ValidadorLicenciaRechazaUnaLicenciaAjena()
        {
            string empresa = Encripta.Encriptar("J-12345678-9DEMO");
            Assert.False(Encripta.ValidadorLicencia(empresa, Encripta.Encriptar("AAAA-BBBB-CCCC")));
            Assert.False(Encripta.ValidadorLicencia(empresa, Encripta.Encriptar(string.Empty)));
        }

        [Fact]
        public void ErrorLoggerEscribeDondeApuntaSuConfiguracion()
        {
            string archivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            File.WriteAllText(archivo, string.Empty);
            ErrorLogger.UbicacionArchivoLog = archivo;
            Assert.True(ErrorLogger.ErrorEjecutado(new Exception("fallo de prueba 015"), "Drarara", 7, 1));
            Assert.Contains("fallo de prueba 015", File.ReadAllText(archivo));
        }

        [Fact]
        public void ErrorLoggerCreaSuArchivoPorDefecto()
        {
            // UbicacionArchivoLog empty, as the program leaves it: ArchivoLog.txt under the application folder.
            string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ArchivoLog.txt");
            File.Delete(archivo);
            ErrorLogger.UbicacionArchivoLog = string.Empty;
            Assert.True(ErrorLogger.ErrorEjecutado(new Exception("fallo por defecto 015"), "Drarara", 7, 1));
            Assert.Contains("fallo por defecto 015", File.ReadAllText(archivo));
        }

        [Fact]
        public void MensajeDeNominaEscribeElErrorEnDisco()
        {
            // Error = 2 (Disco): the applicationSettings value of the logger's own settings class.
            var ajustes = (System.Configuration.ApplicationSettingsBase)typeof(Mensaje).Assembly
                .GetType("Drarara.Nomina.Logger.ConfigurationLogger").GetProperty("Default").GetValue(null);
            ajustes["Error"] = 2;
            string archivo = AppDomain.CurrentDomain.BaseDirectory + "ArchivoLog.txt";
            Mensaje.Guardar("fallo de prueba 007", "Drarara.Nomina", 3, Drarara.Nomina.Logger.Configuracion.TipoMensaje.Error);
            Assert.Contains("fallo de prueba 007", File.ReadAllText(archivo));
        }
    }
}
