using System;
using Drarara.Administrativo.BusinessObject;
using Xunit;

namespace Drarara.Tests
{
    public class Part008Tests
    {
        [Fact]
        public void LaEmpresaSePideAlServicioConElTokenDeLaSesion()
        {
            // Under Mono a SOAP proxy swaps the process's configuration for the web one, so the
            // call runs in a domain of its own and reports the type of what it threw.
            AppDomain dominio = AppDomain.CreateDomain("Part008", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                dominio.DoCallBack(PedirEmpresa);
                // The session's token builds the master token; the call then fails only on the
                // connection, since no service listens at the UrlServidorWeb that the setter reads.
                Assert.Equal(typeof(System.Net.WebException).FullName, dominio.GetData("falla"));
            }
            finally
            {
                AppDomain.Unload(dominio);
            }
        }

        private static void PedirEmpresa()
        {
            GeneralBO.URLServidorWeb = null;
            DrararaBO.Instancia.VersionAplicacion = "1.0";
            try
            {
                new EmpresaBO().ObtenerObjeto(new PK_EmpresaBO());
            }
            catch (Exception ex)
            {
                AppDomain.CurrentDomain.SetData("falla", ex.GetType().FullName);
            }
        }
    }
}
