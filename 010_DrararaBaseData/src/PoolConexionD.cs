/*
 * Hands out SqlConnection objects for a named database. They are built from one shared connection
 * string that is read once from the CadenaConexion app setting and given pool, timeout and
 * enlistment options. Outside an active ambient transaction each call returns a new connection
 * owned by the caller. Inside one, every call with the same transaction local identifier gets the
 * same connection from a shared dictionary, and TransactionCompleted disposes and removes it when
 * the transaction ends. Instancia fills the static state, and getConexion runs it when the pool
 * string is still empty.
 */
using System;
using System.Collections.Generic;
using System.Transactions;
using System.Data.SqlClient;

using Drarara.Seguridad;
using Drarara.Base.ExcepcionWCF;

using System.ServiceModel;
using System.Data;
using System.Configuration;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using DrararaBO = Drarara.Base.BusinessObjects.DrararaBO;

namespace Drarara.Base.Data
{
	public sealed class PoolConexionD
	{
		private static PoolConexionD			_instancia;
		private static string					_cadenaConexionPool;
        private static string                   _nameBdMaestra;
		private static volatile object			_padlock = new object();
		/// <summary>
		/// Keyed by the transaction local identifier, with one connection per active ambient
		/// transaction, guarded by _padlock.
		/// </summary>
		private static volatile Dictionary<string, SqlConnection> _listaConexionesTransacciones;

        public static string CadenaConexionPool
        {
            get {return  _cadenaConexionPool;}
        }

        public static string NameBdMaestra
        {
            get { return _nameBdMaestra; }
        }

		private PoolConexionD()
		{
			string					strCadenaConexionBase = Encripta.DesEncriptar(ConfigurationManager.AppSettings["CadenaConexion"]);
			SqlConnectionStringBuilder sqlCSBase = new SqlConnectionStringBuilder(strCadenaConexionBase);

            sqlCSBase.ConnectTimeout = Configurador.TiempoEsperaConexion;
            sqlCSBase.MinPoolSize = Configurador.TamahoMinimoPool;
            sqlCSBase.MaxPoolSize = Configurador.TamahoMaximoPool;
			sqlCSBase.ApplicationName = "Profit Administrativo 8.X";
			// Enlist lets a connection opened inside a TransactionScope join the ambient
			// transaction.
			sqlCSBase.Enlist = true;
			sqlCSBase.MultipleActiveResultSets = true;

			_cadenaConexionPool = sqlCSBase.ConnectionString;
		    _nameBdMaestra = sqlCSBase.InitialCatalog;
			_listaConexionesTransacciones = new Dictionary <string,SqlConnection>();
		}

		public static PoolConexionD Instancia()
		{
			// Double-checked lock: the inner test stops two threads that both saw null from each
			// building an instance.
			if (Equals(_instancia, null))
			{
				lock (_padlock)
				{
					if (Equals(_instancia, null))
					{
						_instancia = new PoolConexionD();
					}
				}
			}

			return _instancia;
		}

		public static SqlConnection getConexion(string NombreDatabase, bool ConexAbierta)
		{
            if (string.IsNullOrEmpty(CadenaConexionPool))
            {
                PoolConexionD.Instancia();
            }

            // A null or empty name falls back to the catalog of the configured string.
            if (string.IsNullOrEmpty(NombreDatabase))
            {
                NombreDatabase = NameBdMaestra;
            }

            SqlConnection sqlConexion;
            SqlConnectionStringBuilder csbBase = new SqlConnectionStringBuilder(CadenaConexionPool);
            csbBase.InitialCatalog = NombreDatabase.Trim();


            // An aborted or finished transaction counts as none, so the caller gets an unshared
            // connection to dispose.
            if (Equals(Transaction.Current, null) || Transaction.Current.TransactionInformation.Status != TransactionStatus.Active)
            {
                sqlConexion = new SqlConnection(csbBase.ConnectionString);

                if (ConexAbierta)
                {
                    sqlConexion.Open();
                }

                return sqlConexion;
            }
            else
            {
                string strLocalIdentifier = Transaction.Current.TransactionInformation.LocalIdentifier;

                lock (_padlock)
                {
                    // The first request for this transaction subscribes the cleanup handler once
                    // and stores an unopened connection; later calls reuse it whatever database
                    // name they pass.
                    if (!_listaConexionesTransacciones.ContainsKey(strLocalIdentifier))
                    {
                        Transaction.Current.TransactionCompleted += TransactionCompleted;
                        _listaConexionesTransacciones.Add(strLocalIdentifier, new SqlConnection(csbBase.ConnectionString));
                    }

                    // The connection is opened only when asked and not already open.
                    if (ConexAbierta && _listaConexionesTransacciones[strLocalIdentifier].State != ConnectionState.Open)
                    {
                        _listaConexionesTransacciones[strLocalIdentifier].Open();
                    }

                    return _listaConexionesTransacciones[strLocalIdentifier];
                }
            }
		}

		/// <summary>
		/// Runs when the transaction commits or aborts and disposes and drops its shared
		/// connection, swallowing any exception such as a missing key.
		/// </summary>
		private static void TransactionCompleted(object sender, TransactionEventArgs e)
		{
            try
            {
                string strLocalIdentifier = e.Transaction.TransactionInformation.LocalIdentifier;

                lock (_padlock)
                {
                    _listaConexionesTransacciones[strLocalIdentifier].Dispose();
                    _listaConexionesTransacciones.Remove(strLocalIdentifier);
                }
            }
            catch (Exception)
            {   
            }
		}
	}
}
