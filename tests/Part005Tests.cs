/*
 * Exercises payroll rule and data-layer code that runs without a database: the keys and static
 * accumulators of the concept cache, per-run caching of concept values, a concept compiled from
 * source text, reflection helpers, the timing file, the generation lock, licence checks, filling
 * column-attributed objects from a data reader, connection strings without credentials, reset on
 * Dispose, state masks and the client-server version check. Tests that read static state reset it
 * first, and the lock test releases what it takes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.BusinessObjectRules;
using Drarara.Nomina.BusinessObjectRules.BusinessProcessComponent;
using Drarara.Nomina.Data;
using Drarara.Nomina.Exceptions.ValidarLicencias;
using Xunit;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Tests
{
    /// <summary>
    /// The payroll rules (005) and payroll data layer (006) parts that work without a database.
    /// </summary>
    public class Part005Tests
    {
        /// <summary>
        /// Marks ConceptoEnMemoria; the caching test expects a class carrying it to have its value
        /// computed once per run.
        /// </summary>
        public class UsarEnMemoria : Attribute
        {
            public bool EnMemoria = true;
        }

        [UsarEnMemoria]
        public class ConceptoEnMemoria
        {
            /// <summary>
            /// Static call counters survive between tests, so the caching test sets them to zero
            /// before counting.
            /// </summary>
            public static int Llamadas;
            public decimal ValorConcepto() { Llamadas++; return 125.50m; }
        }

        public class ConceptoSinMemoria
        {
            public static int Llamadas;
            public decimal ValorConcepto() { Llamadas++; return 10m; }
        }

        /// <summary>
        /// Column-attributed row used by the data-reader test: Codigo is the primary key, and Horas
        /// has CRUD = 1.
        /// </summary>
        public class Fila
        {
            [DatabaseColumn("cod_emp", ColumnDomain.Char, Size = 17, IsPk = true)]
            public string Codigo { get; set; }

            [DatabaseColumn("sueldo", ColumnDomain.Decimal)]
            public decimal Sueldo { get; set; }

            [DatabaseColumn("horas", ColumnDomain.Integer, CRUD = 1)]
            public int Horas { get; set; }
        }

        [Fact]
        public void ClaveAcumuladosSeComparaPorLosTresCampos()
        {
            var bases = new Dictionary<string, bool> { { "1", true } };
            Assert.Equal(new ClaveAcumulados("C1", 1, bases), new ClaveAcumulados("C1", 1, bases));
            // A different dictionary with the same contents gives an unequal key, so the bases
            // take part in equality by reference.
            Assert.NotEqual(new ClaveAcumulados("C1", 1, bases), new ClaveAcumulados("C1", 1, new Dictionary<string, bool> { { "1", true } }));
            // Only the type differs here (1 against 4), which is enough to make the keys unequal.
            Assert.NotEqual(new ClaveAcumulados("C1", 1, bases), new ClaveAcumulados("C1", 4, bases));
        }

        [Fact]
        public void ClaveCacheCopiadaNoLlevaLosParametros()
        {
            var token = new DrararaTokenBO();
            var clave = new ClaveCache("C_SUELDO", token, null);
            // The copy is equal to the original and shares its token, but its ParametroConstructor
            // is null.
            var copia = new ClaveCache(clave);
            Assert.Equal(clave, copia);
            Assert.Same(token, copia.Empresa);
            Assert.Null(copia.ParametroConstructor);
            Assert.NotEqual(clave, new ClaveCache("C_BONO", token));
        }

        [Fact]
        public void AcumuladosSumanPorConceptoYRestanDeduccionesEnElTotal()
        {
            // An instance is created before the static calls, as the other cache tests also do.
            new CacheConceptosBOR();
            CacheConceptosBOR.InicializarListaConceptos();
            var bases = new Dictionary<string, bool> { { "A", true }, { "B", false } };

            // Two SUELDO amounts of type 1 add up to 150 under their concept.
            CacheConceptosBOR.ActualizarValoresAcumulados("SUELDO", 1, 100m, bases);
            CacheConceptosBOR.ActualizarValoresAcumulados("SUELDO", 1, 50m, bases);
            CacheConceptosBOR.ActualizarValoresAcumulados("SSO", 5, 30m, bases);
            CacheConceptosBOR.ActualizarValoresAcumulados("PATRONAL", 4, 20m, bases);

            Assert.Equal(150m, CacheConceptosBOR.ObtenerTotalXConcepto("SUELDO"));
            Assert.Equal(0m, CacheConceptosBOR.ObtenerTotalXConcepto("NO_EXISTE"));
            // Base A is mapped to true and expects 120, which is SUELDO's 150 less SSO's 30. Base
            // B is mapped to false and expects 0.
            Assert.Equal(120m, CacheConceptosBOR.ObtenerTotalAcumuladoXTipoConcep("A"));
            Assert.Equal(0m, CacheConceptosBOR.ObtenerTotalAcumuladoXTipoConcep("B"));

            // Reinitializing clears the accumulated totals, so SUELDO drops back to 0.
            CacheConceptosBOR.InicializarListaConceptos();
            Assert.Equal(0m, CacheConceptosBOR.ObtenerTotalXConcepto("SUELDO"));
        }

        [Fact]
        public void ValorDeConceptoEnMemoriaSeCalculaUnaVezPorCorrida()
        {
            var cache = new CacheConceptosBOR();
            CacheConceptosBOR.InicializarListaConceptos();
            var token = new DrararaTokenBO();
            ConceptoEnMemoria.Llamadas = 0;
            ConceptoSinMemoria.Llamadas = 0;

            Assert.Equal(125.50m, cache.ObtenerValorConcepto(new ConceptoEnMemoria(), token));
            // The second call returns the stored 125.50 without calling ValorConcepto again, so
            // the count stays at 1. The unmarked class is called both times.
            Assert.Equal(125.50m, cache.ObtenerValorConcepto(new ConceptoEnMemoria(), token));
            cache.ObtenerValorConcepto(new ConceptoSinMemoria(), token);
            cache.ObtenerValorConcepto(new ConceptoSinMemoria(), token);

            Assert.Equal(1, ConceptoEnMemoria.Llamadas);
            Assert.Equal(2, ConceptoSinMemoria.Llamadas);
            CacheConceptosBOR.InicializarListaConceptos();
            // After InicializarListaConceptos clears the cache, the marked concept is computed
            // again and its count becomes 2.
            cache.ObtenerValorConcepto(new ConceptoEnMemoria(), token);
            Assert.Equal(2, ConceptoEnMemoria.Llamadas);
        }

        [Fact]
        public void ConceptoCompiladoEnElServidorSeEvalua()
        {
            var token = new DrararaTokenBO { Empresa = new EmpresaBO { Pk_Cod_Empresa = "PRUEBA005" } };
            var compilador = new CompiladorServidor { ObjDrararaToken = token };
            // GenerarConcepto and Compilar are non-public members of Compilador, reached by
            // reflection on a CompiladorServidor. The source defines C_Q002 with a static
            // ValorConcepto that returns 1000.5.
            typeof(Compilador).GetMethod("GenerarConcepto", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(compilador,
                new object[] { "", "", "public class C_Q002 : ConceptoBase { public static Decimal ValorConcepto() { return 1000.5m; } }" });
            typeof(Compilador).GetMethod("Compilar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(compilador, new object[] { true });
            new CacheConceptosBOR();
            CacheConceptosBOR.InicializarListaConceptos();
            // The compiled concept is then looked up by its class name with the same token and
            // evaluated.
            Assert.Equal(1000.5m, new CacheConceptosBOR().ObtenerValorConcepto("C_Q002", token));
        }

        [Fact]
        public void EnsambladoInvocaMetodosYPropiedadesPorNombre()
        {
            var fila = new Fila();
            // The property is set and read back by its name; the method is invoked by name on an
            // instance, and its decimal result is returned.
            EnsambladoBOR.AsignarPropiedad("Codigo", "E001", fila);
            Assert.Equal("E001", EnsambladoBOR.ObtenerPropiedad("Codigo", fila));
            Assert.Equal(10m, EnsambladoBOR.InvocarMetodo("ValorConcepto", new ConceptoSinMemoria()));
        }

        [Fact]
        public void ContadorAnotaLaDuracionDelProceso()
        {
            string archivo = AppDomain.CurrentDomain.BaseDirectory + "tiempo.txt";
            // The file may already hold lines from earlier runs, so the test checks that it grew
            // rather than that it exists.
            long antes = File.Exists(archivo) ? new FileInfo(archivo).Length : 0;
            var contador = new Contador("Prueba") { InformacionAdiciona = "sin datos" };
            contador.Iniciar();
            contador.Detener();
            string texto = File.ReadAllText(archivo);
            Assert.True(new FileInfo(archivo).Length > antes);
            Assert.Contains("Duracion del Proceso Prueba:", texto);
        }

        [Fact]
        public void ZonaCriticaDeLaGeneracionAdmiteUnSoloProceso()
        {
            // The first entry succeeds, and a second entry fails while the zone is held. After a
            // release, entry succeeds again.
            Assert.True(GenerarNominaBPC.EntrarZoncaCritica());
            Assert.False(GenerarNominaBPC.EntrarZoncaCritica());
            GenerarNominaBPC.ReleaseZoncaCritica();
            Assert.True(GenerarNominaBPC.EntrarZoncaCritica());
            // Releasing at the end leaves the zone free for any later test.
            GenerarNominaBPC.ReleaseZoncaCritica();
        }

        [Fact]
        public void LicenciaLcpSoloSeReconoceConSuSistema()
        {
            string mensaje = string.Empty;
            // An LCP serial is accepted for the LCP system. A serial of another kind is refused,
            // and the message names that serial. A null serial returns false.
            Assert.True(ValidarLicencias.ValidarLicencia("A1-T825-3-LCP-OP", ref mensaje, ValidarLicencias.pTipoSitema.LCP));
            Assert.False(ValidarLicencias.ValidarLicencia("A1-T825-3-NO21-OP", ref mensaje, ValidarLicencias.pTipoSitema.LCP));
            Assert.Contains("A1-T825-3-NO21-OP", mensaje);
            Assert.False(ValidarLicencias.ValidarLicencia(null, ref mensaje, ValidarLicencias.pTipoSitema.LCP));
        }

        [Fact]
        public void SinListaNegraNingunaLicenciaEstaVetada()
        {
            Assert.False(ProfitPlusBOR.ValidarListaNegra(new LicenciamientoBO { Serial = "A1-T825-3-NO21-OP" }));
        }

        [Fact]
        public void DatosLeidosLlenanLasPropiedadesDeSusColumnas()
        {
            var tabla = new DataTable();
            tabla.Columns.Add("cod_emp", typeof(string));
            tabla.Columns.Add("sueldo", typeof(decimal));
            tabla.Columns.Add("horas", typeof(int));
            // The padded "E001   " is expected to come back trimmed, and Horas is filled with 8 in
            // the row.
            tabla.Rows.Add("E001   ", 1500.25m, 8);
            using (var dr = tabla.CreateDataReader())
            {
                dr.Read();
                var fila = DataEstatica.ArmarObjetoFromDr(new Fila(), dr, false, null);
                Assert.Equal("E001", fila.Codigo);
                Assert.Equal(1500.25m, fila.Sueldo);
                // Horas stays 0 although the row holds 8, so a column with CRUD = 1 is not filled
                // on read.
                Assert.Equal(0, fila.Horas);
            }
            using (var dr = tabla.CreateDataReader())
            {
                dr.Read();
                // With true as the third argument, only the key column is filled and Sueldo stays
                // 0.
                var llave = DataEstatica.ArmarObjetoFromDr(new Fila(), dr, true, null);
                Assert.Equal("E001", llave.Codigo);
                Assert.Equal(0m, llave.Sueldo);
            }
        }

        [Fact]
        public void BaseDeDatosSinCredencialesQuitaUsuarioYClave()
        {
            var db = new Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase("Data Source=srv;Initial Catalog=NOMI;User ID=sa;Password=x");
            string sinCredenciales = db.ConnectionStringWithoutCredentials;
            Assert.DoesNotContain("User ID", sinCredenciales);
            Assert.DoesNotContain("Password", sinCredenciales);
            // The stripped string ends in ';', so the credentials can be appended directly and the
            // result still parses with the catalog kept.
            var completa = new System.Data.SqlClient.SqlConnectionStringBuilder(sinCredenciales + " User ID=sa; Password=x;");
            Assert.Equal("NOMI", completa.InitialCatalog);
            Assert.Equal("sa", completa.UserID);
        }

        [Fact]
        public void DisposeDejaElObjetoComoRecienCreado()
        {
            var prestamo = new PrestamoDetalladoBO { Pk_Co_presdet = 7, Cod_Emp = "E001", Monto = 100m };
            prestamo.Dispose();
            Assert.Equal(0, prestamo.Pk_Co_presdet);
            // Cod_Emp is compared with a new object's default rather than a literal, so the test
            // holds whatever that default is.
            Assert.Equal(new PrestamoDetalladoBO().Cod_Emp, prestamo.Cod_Emp);
            Assert.Equal(0m, prestamo.Monto);
            Assert.Equal(GeneralBO.TipoObjeto.Nuevo, prestamo.TipoObjeto);
        }

        [Fact]
        public void EstadosElegidosFormanLaMascaraDelAjuste()
        {
            Assert.Equal(0, ProfitPlusBOR.SeleccionarEstado(new AjusteDeValorXCampoBO()));
            // The masks 1, 4 and 32 for Activo, Liquidado and ParcLiquidado OR to 37; an object
            // with none of them set gives 0.
            Assert.Equal(1 | 4 | 32, ProfitPlusBOR.SeleccionarEstado(new AjusteDeValorXCampoBO { Activo = true, Liquidado = true, ParcLiquidado = true }));
        }

        [Fact]
        public void ParametrosQueNoSeGuardanConservanSusClaves()
        {
            var parametros = new ParametrosEmpresaBO { Password = "clave", Password_Admin = "admin" };
            // The call is expected to throw. The check is that both passwords on the object keep
            // their values afterwards.
            Assert.ThrowsAny<Exception>(() => ProfitPlusBOR.Actualizar<ParametrosEmpresaBO, DataBaseBO>(parametros, new DrararaTokenBO()));
            Assert.Equal("clave", parametros.Password);
            Assert.Equal("admin", parametros.Password_Admin);
        }

        [Fact]
        public void CargoEsDocumentoConSusSueldos()
        {
            var cargo = new CargoBO { Pk_Co_Cargo = "GER" };
            Assert.Equal("GER", cargo.ObtenerPk().Pk_Co_Cargo);
            Assert.Equal(0, cargo.NumeroDeHijos());
        }

        [Fact]
        public void VersionDelClienteDebeCoincidirConLaDelServidor()
        {
            // The revision in the part's resources passes without an exception; any other revision
            // throws an Exception whose message contains "no corresponde".
            ProfitPlusBOR.ValidarClienteServidor(Drarara.Nomina.BusinessObject.Properties.Resources.ProductoRevision);
            Assert.Contains("no corresponde", Assert.Throws<Exception>(() => ProfitPlusBOR.ValidarClienteServidor("9.9.9.9")).Message);
        }
    }
}
