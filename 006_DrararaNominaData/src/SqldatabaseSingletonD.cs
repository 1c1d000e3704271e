/*
 * Keeps one process-wide connection string builder and a cache of Enterprise Library SqlDatabase
 * objects, one per database catalog. Instancia, under a lock, creates the instance on first use.
 * It then rewrites the shared builder for the token's company and selects or creates the
 * SqlDatabase for that catalog. The builder and the current SqlDatabase are static and overwritten
 * on each call, so they are read only inside Instancia or ObtenerSqlConnection while the lock is
 * held.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Data.SqlClient;
using Drarara.Nomina.BusinessObject;
using System.Configuration;

namespace Drarara.Nomina.Data
{
    public sealed class SqldatabaseSingletonD
    {
        /// <summary>
        /// Serializes Instancia and ObtenerSqlConnection, which both rewrite the shared builder.
        /// </summary>
        private static readonly object padlock = new object();
        /// <summary>
        /// Read once when the type initializes; MaxPool 100 and MinPool 5 give "Max Pool Size=100;
        /// Min Pool Size=5".
        /// </summary>
        private static readonly string configpool = "Max Pool Size=" + ConfigurationManager.AppSettings["MaxPool"] + "; Min Pool Size=" + ConfigurationManager.AppSettings["MinPool"];
        private const string configtrans = @"Enlist=true";
        private static SqldatabaseSingletonD instancia = null;
        private static SqlConnectionStringBuilder sconectar;
        private static SqlDatabase sqlDb;
        private static string siniCatalogo;
        /// <summary>
        /// Maps a catalog name to its SqlDatabase; entries are only added, so each catalog keeps
        /// the first SqlDatabase built for it.
        /// </summary>
        private static Dictionary<String, SqlDatabase> diccionarioconexiones;

        /// <summary>
        /// Runs once, from Instancia, and seeds the builder from CadenaConexion; its InitialCatalog
        /// is kept in SiniCatalogo as the fallback catalog.
        /// </summary>
        private SqldatabaseSingletonD()
        {
            SConectar = new SqlConnectionStringBuilder(Drarara.Seguridad.Encripta.DesEncriptar(ConfigurationManager.AppSettings.Get("CadenaConexion")));
            SiniCatalogo = SConectar.InitialCatalog;
            SConectar.ApplicationName = "Profit Nomina 2.X";
            DiccionarioConexiones = new Dictionary<string, SqlDatabase>();
        }

        private static SqlConnectionStringBuilder SConectar
        {
            get { return SqldatabaseSingletonD.sconectar; }
            set { SqldatabaseSingletonD.sconectar = value; }
        }

        private static SqlDatabase SqlDb
        {
            get { return SqldatabaseSingletonD.sqlDb; }
            set { SqldatabaseSingletonD.sqlDb = value; }
        }

        public static string SiniCatalogo
        {
            get { return SqldatabaseSingletonD.siniCatalogo; }
            set { SqldatabaseSingletonD.siniCatalogo = value; }
        }

        private static Dictionary<String, SqlDatabase> DiccionarioConexiones
        {
            get { return SqldatabaseSingletonD.diccionarioconexiones; }
            set { SqldatabaseSingletonD.diccionarioconexiones = value; }
        }

        private static string ConfigPool
        {
            get { return configpool; }
        }

        private static string ConfigTrans
        {
            get { return configtrans; }
        }

        /// <summary>
        /// Points the builder at the token's company catalog, or back to SiniCatalogo when
        /// Pk_Cod_Empresa is null or empty, and then resolves that catalog's SqlDatabase; the token
        /// and its Empresa must be non-null.
        /// </summary>
        private static void ActualizarCadenaConexion(DrararaTokenBO objDrararaTokenBO)
        {
            if (!string.IsNullOrEmpty(objDrararaTokenBO.Empresa.Pk_Cod_Empresa))
            {
                SConectar.InitialCatalog = objDrararaTokenBO.Empresa.Pk_Cod_Empresa;
                SConectar.ConnectTimeout = int.Parse(ConfigurationManager.AppSettings["TiempoEsperaProcesos"]);
                // Assigning ConnectionString re-parses the text, so the pool sizes and Enlist=true
                // become builder keys; because the builder is shared, they and the timeout stay
                // for later calls, including fallback ones.
                SConectar.ConnectionString = SConectar.ConnectionString + ";" + ConfigPool + ";" + ConfigTrans;
            }
            else
            {
                SConectar.InitialCatalog = SiniCatalogo;
            }
            ObtenerSqlDatabase(SConectar);
        }

        private static void ObtenerSqlDatabase(SqlConnectionStringBuilder CadenaConexion)
        {
            // The key is the catalog name alone: two calls for company EMP01 get the same
            // SqlDatabase, built from the builder's string at the first call.
            if (!DiccionarioConexiones.ContainsKey(CadenaConexion.InitialCatalog))
            {
                SqlDb = new SqlDatabase(CadenaConexion.ConnectionString);
                DiccionarioConexiones.Add(CadenaConexion.InitialCatalog, SqlDb);
            }
            else
            {
                SqlDb = DiccionarioConexiones[CadenaConexion.InitialCatalog];
            }
        }

        /// <summary>
        /// The out value is copied inside the lock because the next caller overwrites SqlDb.
        /// </summary>
        public static SqldatabaseSingletonD Instancia(DrararaTokenBO objDrararaTokenBO, out SqlDatabase outSqlDB)
        {
            lock (padlock)
            {
                if (instancia == null)
                {
                    instancia = new SqldatabaseSingletonD();
                }
                ActualizarCadenaConexion(objDrararaTokenBO);
                outSqlDB = SqlDb;
                return instancia;
            }
        }

        /// <summary>
        /// Returns a new, unopened SqlConnection built from the builder right after Instancia has
        /// set it for the token; the caller must dispose it. The same thread re-enters the lock
        /// inside Instancia without blocking.
        /// </summary>
        public static SqlConnection ObtenerSqlConnection(DrararaTokenBO objDrararaTokenBO)
        {
            lock (padlock)
            {
                SqlDatabase sqlDb;
                Instancia(objDrararaTokenBO, out sqlDb);
                SqlConnection conn = new SqlConnection(SConectar.ConnectionString);
                return conn;
            }
        }
    }
}
