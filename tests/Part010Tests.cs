/*
 * Checks the data layer's command building, connection strings and rule loading without a live
 * server. PruebaBO's attributes drive ArmarSqlCommandFromObject through PruebaD, which names the
 * procedures and exposes the protected builder. NavegarD keeps the navigation command in a static
 * field instead of running it. The connection tests read the settings through SqldatabaseSingleton
 * and expect the connection fault when nothing answers. The BaseRA subclasses point at this test
 * assembly by file and type name, so MapaReglaPrueba is loaded as a rule component, and its static
 * flag shows that the after-hook ran.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.Data.Interfaz.Interfaz;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Xunit;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Tests
{
    /// <summary>
    /// A rule component as BaseRA loads it by file name: this test assembly plays the rules library.
    /// </summary>
    public class MapaReglaPrueba : IBaseRA<IPKMapaBO, IMapaBO>
    {
        /// <summary>
        /// Static so the test can see a call on the instance that BaseRA creates itself; nothing
        /// resets it.
        /// </summary>
        public static bool DespuesLlamado;

        public bool isInstanciable() { return true; }

        public IMapaBO AntesObtenerObjeto(IPKMapaBO objPk, IMapaBO entidad, IDrararaTokenBO tokenBO, SqlConnection connection)
        {
            // Throws so the test can see how BaseRA turns a rule's exception into a business-rule
            // fault.
            throw new InvalidOperationException("regla de prueba");
        }

        public void DespuesObtenerObjeto(IMapaBO entidad, IDrararaTokenBO tokenBO, SqlConnection connection)
        {
            DespuesLlamado = true;
        }
    }

    public class Part010Tests
    {
        /// <summary>
        /// A business object as the data classes see it: its attributes say which column goes to
        /// which procedure parameter.
        /// </summary>
        [DatabaseTable("saPrueba")]
        [Navegacion("Campo", SqlDbType.VarChar, "co_prueba")]
        public class PruebaBO : BaseBO
        {
            [DatabaseColumn("co_prueba", ColumnDomain.Char, 6, IsPk = true, CRUD = 15)]
            public string Codigo { get; set; }

            [DatabaseColumn("tipo", ColumnDomain.Char, 1, Nullable = true)]
            public char Tipo { get; set; }

            [DatabaseColumn("monto", ColumnDomain.Decimal, Nullable = true)]
            public decimal Monto { get; set; }

            [DatabaseColumn("activo", ColumnDomain.Boolean)]
            public bool Activo { get; set; }

            /// <summary>
            /// Size 5 is the length ArmarObjetoFromDr cuts read text to.
            /// </summary>
            [DatabaseColumn("descrip", ColumnDomain.VarChar, 5, CRUD = 2)]
            public string Descripcion { get; set; }

            /// <summary>
            /// Its CRUD value keeps it out of the update command, as the update test checks.
            /// </summary>
            [DatabaseColumn("rowguid", ColumnDomain.Guid, Nullable = true, CRUD = 1)]
            public Guid Guid { get; set; }
        }

        /// <summary>
        /// Only its name differs from PruebaBO, and that alone switches the insert procedure, as
        /// the cobro test shows.
        /// </summary>
        public class CobroDocRenglonABO : PruebaBO { }

        public class PruebaD : BaseD<IPKBaseBO, IBaseBO, PruebaBO, PruebaD, object>
        {
            protected override string NombreSpInsertar() { return "pInsertarPrueba"; }
            protected override string NombreSpActualizar() { return "pActualizarPrueba"; }
            protected override string NombreSpBuscar() { return "pSeleccionarPrueba"; }
            protected override string NombreSpNavegacion() { return "pNavegarPrueba"; }

            /// <summary>
            /// Wraps the protected builder; soloPk limits the parameters to key columns, as the
            /// search test shows.
            /// </summary>
            public SqlCommand Armar(DatabaseTableATR.SqlCommandOperation operacion, PruebaBO entidad, bool soloPk)
            {
                return ArmarSqlCommandFromObject(operacion, entidad, null, soloPk);
            }
        }

        /// <summary>
        /// A table's navigation as TablaD runs it, keeping the command it builds instead of running
        /// it (no database here).
        /// </summary>
        public class NavegarD<PK, IOBJ, OBJ, RA> : TablaD<PK, IOBJ, OBJ, NavegarD<PK, IOBJ, OBJ, RA>, RA>
            where PK : IPKBaseBO where IOBJ : IPersistenteBO where OBJ : PersistenteBO where RA : new()
        {
            /// <summary>
            /// A static field of a generic class is separate for each closed type, so each NavegarD
            /// instantiation keeps its own last command.
            /// </summary>
            public static SqlCommand Comando;

            protected override string NombreSpNavegacion() { return "pObtenerTablaStr"; }

            /// <summary>
            /// ObtenerPrimero, ObtenerSiguiente and ObtenerAnterior reach this override, so the
            /// test sees the command they build; returning the key unchanged lets the caller's
            /// result show which key object was built.
            /// </summary>
            protected override PK ObtenerGenericoNavegacion(IPKBaseBO objPk, AuxiliarDefinicionBOBase.BusquedaTabla tipoBusqueda, IDrararaTokenBO objDraraRaTokenBo)
            {
                Comando = ArmarSqlCommandFromObject(DatabaseTableATR.SqlCommandOperation.Navegacion, objPk, null, true);
                return (PK)objPk;
            }
        }

        /// <summary>
        /// The indexer throws when the name is absent, so the tests check absence with Contains
        /// instead.
        /// </summary>
        private static object Valor(SqlCommand cmd, string parametro)
        {
            return cmd.Parameters[parametro].Value;
        }

        [Fact]
        public void ConexionesSeArmanDeLaCadenaCifradaDeLosAjustes()
        {
            // Runs the private constructor that GetConexion runs before its first connection.
            Activator.CreateInstance(typeof(SqldatabaseSingleton), true);

            // The master catalog name and the strings below come from what the private constructor
            // read out of the settings.
            Assert.Equal("MasterProfit", SqldatabaseSingleton.GetNameMaster());
            var master = new SqlConnectionStringBuilder(SqldatabaseSingleton.getCadenaConexionMASTER());
            Assert.Equal("127.0.0.1", master.DataSource);
            Assert.Equal("MasterProfit", master.InitialCatalog);
            Assert.Equal("Profit Administrativo Master 8.Xv2", master.ApplicationName);
            // Timeout, pool size and multiple active result sets are set in the built string, and
            // each differs from the SqlClient default.
            Assert.Equal(2, master.ConnectTimeout);
            Assert.Equal(20, master.MaxPoolSize);
            Assert.True(master.MultipleActiveResultSets);

            // The company string takes its catalog from the argument and has its own user and
            // application name; building it leaves the master name as it was, as the last assert
            // checks.
            var empresa = new SqlConnectionStringBuilder(SqldatabaseSingleton.getCadenaConexionADM("EMP01"));
            Assert.Equal("EMP01", empresa.InitialCatalog);
            Assert.Equal("profit", empresa.UserID);
            Assert.Equal("Profit Administrativo 8.Xv2", empresa.ApplicationName);
            Assert.Equal("MasterProfit", SqldatabaseSingleton.GetNameMaster());
        }

        [Fact]
        public void SinServidorLaConexionFallaComoFaltaDeConexion()
        {
            var token = new DrararaTokenBO { Empresa = new EmpresaBO { Pk_Cod_Empresa = "EMP01" } };
            // With no server the open fails inside GetConexion and comes back as a data fault of
            // the connection kind, whose message names the opening method.
            var falla = Assert.Throws<FaultException<DrararaDataExcepcion>>(() => SqldatabaseSingleton.GetConexion(token));
            Assert.Equal(DataExcepcion.ExcepcionDataConexion, falla.Detail.Tipo);
            Assert.Contains("GetOpenSqlConexion", falla.Message);
        }

        [Fact]
        public void InsertarLlamaSuProcedimientoConLasColumnasDeInsercion()
        {
            var cmd = new PruebaD().Armar(DatabaseTableATR.SqlCommandOperation.Insert,
                new PruebaBO { Codigo = "A01  ", Tipo = '\0', Monto = 0m, Activo = true }, false);

            Assert.Equal("pInsertarPrueba", cmd.CommandText);
            Assert.Equal(CommandType.StoredProcedure, cmd.CommandType);
            Assert.Equal(30, cmd.CommandTimeout);
            // The key keeps its type prefix in the parameter name and loses its trailing spaces.
            Assert.Equal("A01", Valor(cmd, "@sco_prueba"));
            Assert.Equal(true, Valor(cmd, "@bactivo"));
            // Nullable columns: '\0', 0 and Guid.Empty go as NULL.
            Assert.Equal(DBNull.Value, Valor(cmd, "@stipo"));
            Assert.Equal(DBNull.Value, Valor(cmd, "@demonto"));
            Assert.Equal(DBNull.Value, Valor(cmd, "@growguid"));
            // descrip is only read (CRUD 2), never inserted.
            Assert.False(cmd.Parameters.Contains("@sdescrip"));
        }

        [Fact]
        public void ActualizarYBuscarTomanSoloSusColumnas()
        {
            var bo = new PruebaBO { Codigo = "A01", Tipo = 'B', Monto = 12.5m, Descripcion = "x" };

            var actualizar = new PruebaD().Armar(DatabaseTableATR.SqlCommandOperation.Update, bo, false);
            Assert.Equal("pActualizarPrueba", actualizar.CommandText);
            Assert.Equal(12.5m, Valor(actualizar, "@demonto"));
            // Set values go as they are; the char column gets the char itself.
            Assert.Equal('B', Valor(actualizar, "@stipo"));
            Assert.False(actualizar.Parameters.Contains("@growguid"));

            var buscar = new PruebaD().Armar(DatabaseTableATR.SqlCommandOperation.Buscar, bo, true);
            Assert.Equal("pSeleccionarPrueba", buscar.CommandText);
            // Buscar with soloPk leaves only the key column.
            Assert.Single(buscar.Parameters);
            Assert.Equal("A01", Valor(buscar, "@sco_prueba"));
        }

        [Fact]
        public void NavegarEnviaLaTablaYLasColumnasDeNavegacion()
        {
            var cmd = new PruebaD().Armar(DatabaseTableATR.SqlCommandOperation.Navegar, new PruebaBO { Codigo = "A01" }, true);

            Assert.Equal("pNavegarPrueba", cmd.CommandText);
            // @sTabla comes from the DatabaseTable attribute and @sCampo from the Navegacion
            // attribute.
            Assert.Equal("saPrueba", Valor(cmd, "@sTabla"));
            Assert.Equal("co_prueba", Valor(cmd, "@sCampo"));
        }

        [Fact]
        public void PrimeroNavegaConUnaLlaveVaciaDeLaClaseDeLaTabla()
        {
            // No key is passed in, so ObtenerPrimero builds an empty one of the business-object
            // class, and that object is what the override returns.
            var llave = NavegarD<IPKGrupoCampoBO, IGrupoCampoBO, GrupoCampoBO, GrupoCampoRA>.ObtenerPrimero(new DrararaTokenBO());

            Assert.IsType<GrupoCampoBO>(llave);
            // The table name reaches the command from GrupoCampoBO's attributes even though the
            // key is empty.
            Assert.Equal("saAdiGrupo", Valor(NavegarD<IPKGrupoCampoBO, IGrupoCampoBO, GrupoCampoBO, GrupoCampoRA>.Comando, "@sTabla"));
        }

        [Fact]
        public void SiguienteYAnteriorEnvianLaLlaveDelGrupoYDelCampoAdicional()
        {
            NavegarD<IPKGrupoCampoBO, IGrupoCampoBO, GrupoCampoBO, GrupoCampoRA>.ObtenerSiguiente(new GrupoCampoBO { Pk_Co_AdiGrupo = "GRPCLI01" }, null);
            var grupo = NavegarD<IPKGrupoCampoBO, IGrupoCampoBO, GrupoCampoBO, GrupoCampoRA>.Comando;
            // The key column and its value go as a numbered pair, @sColumna1 with @sCampoClave1.
            Assert.Equal("co_adigrupo", Valor(grupo, "@sColumna1"));
            Assert.Equal("GRPCLI01", Valor(grupo, "@sCampoClave1"));

            NavegarD<IPKCampoAdicionalBO, ICampoAdicionalBO, CampoAdicionalBO, CampoAdicionalRA>.ObtenerAnterior(new CampoAdicionalBO { Pk_Co_AdiCampo = "RIFALT" }, null);
            var campo = NavegarD<IPKCampoAdicionalBO, ICampoAdicionalBO, CampoAdicionalBO, CampoAdicionalRA>.Comando;
            Assert.Equal("co_adicampo", Valor(campo, "@sColumna1"));
            Assert.Equal("RIFALT", Valor(campo, "@sCampoClave1"));
        }

        [Fact]
        public void SiguienteUnidadTributariaEnviaSuFecha()
        {
            var fecha = new DateTime(2024, 1, 15);
            NavegarD<IPKUnidadTributariaBO, IUnidadTributariaBO, Drarara.Administrativo.BusinessObjects.UnidadTributariaBO, UnidadTributariaRA>.ObtenerSiguiente(new Drarara.Administrativo.BusinessObjects.PKUnidadTributariaBO { Pk_Co_Fec = fecha }, null);
            var unidad = NavegarD<IPKUnidadTributariaBO, IUnidadTributariaBO, Drarara.Administrativo.BusinessObjects.UnidadTributariaBO, UnidadTributariaRA>.Comando;
            Assert.Equal("uni_fec", Valor(unidad, "@sColumna1"));
            // A date key changes the value parameter's prefix to d, so the procedure gets
            // @dCampoClave1.
            Assert.Equal(fecha, Valor(unidad, "@dCampoClave1"));
        }

        [Fact]
        public void LosRenglonesDeCobroUsanSuPropioProcedimiento()
        {
            var cmd = new PruebaD().Armar(DatabaseTableATR.SqlCommandOperation.Insert, new CobroDocRenglonABO { Codigo = "A01" }, false);
            // The insert procedure for this class follows the entity's type and not
            // NombreSpInsertar, which would give pInsertarPrueba.
            Assert.Equal("pInsertarRenglonesDocCobro", cmd.CommandText);
        }

        [Fact]
        public void ArmarObjetoFromDrLeeLasColumnasDeLectura()
        {
            var tabla = new DataTable();
            tabla.Columns.Add("co_prueba", typeof(string));
            tabla.Columns.Add("DESCRIP", typeof(string));
            tabla.Columns.Add("monto", typeof(decimal));
            // The row has padded text, an upper-case column name and a NULL amount; activo and
            // rowguid have no column in the reader.
            tabla.Rows.Add("A01   ", "abcdefgh  ", DBNull.Value);

            using (var dr = tabla.CreateDataReader())
            {
                dr.Read();
                // The object comes in already filled so the test can see which properties the
                // reader overwrites.
                var bo = new PruebaD().ArmarObjetoFromDr(new PruebaBO { Monto = 3m, Activo = true }, dr, false);

                Assert.Equal("A01", bo.Codigo);
                // Trimmed on the right, then cut to the column's size; the name matches in any case.
                Assert.Equal("abcde", bo.Descripcion);
                // A NULL keeps the value; a column the reader lacks is left alone.
                Assert.Equal(3m, bo.Monto);
                Assert.True(bo.Activo);
            }
        }

        class MapaConReglaRA : BaseRA<IPKMapaBO, IMapaBO>
        {
            /// <summary>
            /// BaseRA loads the rule component from this file name.
            /// </summary>
            protected override string ObtenerDllLocalEntidad() { return "Drarara.Tests.dll"; }
            /// <summary>
            /// The full name of the rule type inside that file.
            /// </summary>
            protected override string ObtenerEntidadAdicional() { return typeof(MapaReglaPrueba).FullName; }
        }

        class MapaSinReglaRA : BaseRA<IPKMapaBO, IMapaBO>
        {
            protected override string ObtenerDllLocalEntidad() { return "Drarara.Tests.dll"; }
            /// <summary>
            /// A type name the file does not contain, so no rule is loaded.
            /// </summary>
            protected override string ObtenerEntidadAdicional() { return "Drarara.Tests.NoExiste"; }
        }

        [Fact]
        public void BaseRACargaLaReglaDesdeLaCarpetaDeLaAplicacion()
        {
            var ra = new MapaConReglaRA();
            Assert.True(ra.isInstanciable());

            // The three-argument call reaches the rule's DespuesObtenerObjeto.
            ra.DespuesObtenerObjeto(null, null, null);
            Assert.True(MapaReglaPrueba.DespuesLlamado);

            // The rule's InvalidOperationException comes back as a business-rule fault with the
            // uncontrolled-error type and the rule's own message.
            var falla = Assert.Throws<FaultException<DrararaBusinessRuleExcepcion>>(() => ra.AntesObtenerObjeto(null, null, null, null));
            Assert.Equal(BusinessRuleExcepcion.EROR_NO_CONTROLADO, falla.Detail.Tipo);
            Assert.Equal("regla de prueba", falla.Detail.Mensaje);
        }

        [Fact]
        public void BaseRASinReglaNoHaceNada()
        {
            var ra = new MapaSinReglaRA();
            Assert.False(ra.isInstanciable());
            // With no rule the before-hook returns null and does not throw.
            Assert.Null(ra.AntesObtenerObjeto(null, null, null, null));

            // No DllAdicionalData nor MapaDllLocalEntidadData setting: nothing is loaded.
            Assert.False(new MapaRA().isInstanciable());
        }
    }
}
