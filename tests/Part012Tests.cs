/*
 * Runs service operations directly, with tokens built by Token, and checks how far each call gets
 * before it fails. LlegaALaBaseDeDatos passes only when the job ends in the connection data fault,
 * which shows that the call got past its own checks to the database. The version test also checks
 * that a client version the server does not match is refused with its message before any
 * connection.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterfaceWCF;
using Xunit;

namespace Drarara.Tests
{
    /// <summary>
    /// The services' own jobs, called as the host calls them; nothing listens at the tests' database,
    /// so a job that reaches it comes back with the connection's data fault.
    /// </summary>
    public class Part012Tests
    {
        /// <summary>
        /// The version argument lets one test send a mismatch; every other call sends the version
        /// the server accepts.
        /// </summary>
        private static DrararaTokenBO Token(string version)
        {
            return new DrararaTokenBO
            {
                Usuario = new UsuarioBO { Pk_Cod_Usuario = "JPEREZ" },
                Empresa = new EmpresaBO { Pk_Cod_Empresa = "EMP01" },
                VersionAplicacion = version
            };
        }

        private static void LlegaALaBaseDeDatos(System.Action trabajo)
        {
            // Any other exception, or none, fails the test.
            Assert.Equal(DataExcepcion.ExcepcionDataConexion, Assert.Throws<FaultException<DrararaDataExcepcion>>(trabajo).Detail.Tipo);
        }

        [Fact]
        public void UnidadTributariaSeGuardaEnLaBaseDeDatos()
        {
            var unidad = new Drarara.Administrativo.BusinessObjects.UnidadTributariaBO { Valor = 9.5m };
            LlegaALaBaseDeDatos(() => new UnidadTributariaServicio().ArmarActualizar(unidad, Token("8.0.0.0")));
        }

        [Fact]
        public void ExportarRegistrosLlevaLosGruposASuProcedimiento()
        {
            // The groups travel as a serialized package, the form the export service takes.
            object[] grupos = new AuxiliarBaseBO().Serializar(new List<GrupoCampoBO> { new GrupoCampoBO { Pk_Co_AdiGrupo = "G1" } });
            LlegaALaBaseDeDatos(() => new ExportarRegistroServicio().ExportarRegistros(grupos, "EMP01", "GrupoCampoBO", true, Token("8.0.0.0").ConvertirAPaquete()));
        }

        [Fact]
        public void ValidarBDParametrosRechazaOtraVersionYConLaSuyaVaALaBaseDeDatos()
        {
            var falla = Assert.Throws<FaultException<DrararaDataExcepcion>>(() => new EmpresaServicio().ValidarBDParametros(Token("7.5.1.0").ConvertirAPaquete()));
            // The refusal comes before any connection, and the message shows both versions without
            // their last number.
            Assert.Equal("La versión del cliente '7.5.1.' no corresponde a la del servidor '8.0.0.', debe actualizar ambos componentes a la misma versión para acceder a la aplicación.", falla.Message);

            LlegaALaBaseDeDatos(() => new EmpresaServicio().ValidarBDParametros(Token("8.0.0.0").ConvertirAPaquete()));
        }

        [Fact]
        public void MapaPideSuProximoCodigoALaBaseDeDatos()
        {
            LlegaALaBaseDeDatos(() => new MapaServicio().ArmarObtenerProximoCodigo("MA", Token("8.0.0.0")));
        }
    }
}
