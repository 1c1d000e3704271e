/*
 * Builds and hands out opened SqlConnection objects for two sides, Admi and Nomi. Both use
 * connection string templates derived once from the CadenaConexion app setting in the private
 * constructor. GetConexion serves the Admi side, where the token's company code chooses between
 * the company catalog on the ADM template and the configured master catalog. InstanciaNomi serves
 * the Nomi side: on first use it loads server, password and login from par_emp and stores them on
 * the NOMI template. Inside an active ambient transaction both sides reuse one connection per
 * transaction local identifier, kept in a dictionary per side, and a TransactionCompleted handler
 * disposes and removes each entry. SQL and other errors while opening are rethrown as WCF
 * FaultException with a numbered message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel;
using System.Transactions;
using DrararaBO = Drarara.Base.BusinessObjects.DrararaBO;

using Drarara.Seguridad;
using BO = Drarara.Nomina.BusinessObject;
using Drarara.Base.ExcepcionWCF;

using System.Configuration;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;


namespace Drarara.Base.Data
{
	public sealed class SqldatabaseSingleton
	{
		/// <summary>
		/// Pairs a shared connection with its connection string as read after Open. When the
		/// connection's own string is found empty, it is rebuilt from this one with a template
		/// password added before reopening.
		/// </summary>
		private struct ConexionProfit
		{
			public SqlConnection	sqlConexion;
			public string			sqlStrConexion;
		}

		/// <summary>
		/// Set by the first GetConexion or InstanciaNomi call. Its constructor fills the static
		/// templates, so GetNameMaster, getCadenaConexionADM and getCadenaConexionMASTER read null
		/// fields until one of those two has run.
		/// </summary>
		private static SqldatabaseSingleton					_instancia;
		/// <summary>
		/// The trimmed catalog of the configured string; a company code equal to it selects the
		/// master database.
		/// </summary>
		private static string								_catalogoInicial;
		/// <summary>
		/// An unmodified parse of the configured string. ADM and MASTER add timeout, pool,
		/// enlistment and MARS settings and differ only in ApplicationName, while NOMI also starts
		/// with server and credentials blanked.
		/// </summary>
		private static SqlConnectionStringBuilder			_cadenaConexion;
		private static SqlConnectionStringBuilder			_cadenaConexionNOMI;
		private static SqlConnectionStringBuilder			_cadenaConexionADM;
		private static SqlConnectionStringBuilder			_cadenaConexionMASTER;
		private static volatile object						_padlock = new object();
		/// <summary>
		/// Keyed by transaction local identifier. There is one dictionary per side, so an Admi and
		/// a Nomi connection can coexist in one transaction; both are guarded by _lockConexionesT.
		/// </summary>
		private static volatile Dictionary<string,ConexionProfit>	_listaConexionesT;
		private static volatile Dictionary<string, ConexionProfit> _listaConexionesTNomi;
		private static readonly object						_lockConexionesT = new object();

		public static string GetNameMaster()
		{
			return _catalogoInicial;
		}

		/// <summary>
		/// Creates the instance lazily, then returns an opened connection chosen by the token's
		/// company.
		/// </summary>
		public static SqlConnection GetConexion(IDrararaTokenBO objDrararaTokenBO)
		{
			SqlConnection sqlCnn;

			if (Equals(_instancia, null) || Equals(_cadenaConexion, null))
			{
				lock (_padlock)
				{
					if (Equals(_instancia, null))
					{
						_instancia = new SqldatabaseSingleton();
					}
				}
			}

			sqlCnn = GetSqlConexionAdmi(objDrararaTokenBO);
			return sqlCnn;

		}

		/// <summary>
		/// Uses the same lazy creation as GetConexion, but returns the instance and hands the
		/// opened Nomi connection through the out parameter.
		/// </summary>
		public static SqldatabaseSingleton InstanciaNomi(BO.DrararaTokenBO objDrararaTokenBO, out SqlConnection sqlCnn)
		{
			if (Equals(_instancia, null) || Equals(_cadenaConexionNOMI, string.Empty))
			{
				lock (_padlock)
				{
					if (Equals(_instancia, null))
					{
						_instancia = new SqldatabaseSingleton();
					}
				}
			}

			sqlCnn = GetSqlConexionNomi(objDrararaTokenBO);
			return _instancia;

		}

		private SqldatabaseSingleton()
		{
			try
			{
				// Any failure here, such as reading or parsing the setting, is rethrown as a
				// generic data fault. The instance is then not stored, so the next call tries
				// again.
				var strCadenaConexionBase = Encripta.DesEncriptar(ConfigurationManager.AppSettings["CadenaConexion"]);

				_cadenaConexion = new SqlConnectionStringBuilder(strCadenaConexionBase);
				_catalogoInicial = _cadenaConexion.InitialCatalog.Trim();

				_cadenaConexionADM = new SqlConnectionStringBuilder(strCadenaConexionBase);

				_cadenaConexionADM.ConnectTimeout = Configurador.TiempoEsperaConexion;
				_cadenaConexionADM.MaxPoolSize = Configurador.TamahoMaximoPool;
				_cadenaConexionADM.MinPoolSize = Configurador.TamahoMinimoPool;
				_cadenaConexionADM.Enlist = true;
				_cadenaConexionADM.MultipleActiveResultSets = true;
				_cadenaConexionADM.ApplicationName = "Profit Administrativo 8.Xv2";

				_cadenaConexionMASTER = new SqlConnectionStringBuilder(strCadenaConexionBase);

				_cadenaConexionMASTER.ConnectTimeout = Configurador.TiempoEsperaConexion;
				_cadenaConexionMASTER.MaxPoolSize = Configurador.TamahoMaximoPool;
				_cadenaConexionMASTER.MinPoolSize = Configurador.TamahoMinimoPool;
				_cadenaConexionMASTER.Enlist = true;
				_cadenaConexionMASTER.MultipleActiveResultSets = true;
				_cadenaConexionMASTER.ApplicationName = "Profit Administrativo Master 8.Xv2";

				_cadenaConexionNOMI = new SqlConnectionStringBuilder(strCadenaConexionBase);

				// Blanking these leaves DataSource empty, which tells GetSqlConexionNomi to load
				// the real server and credentials from par_emp on first use.
				_cadenaConexionNOMI.DataSource = string.Empty;
				_cadenaConexionNOMI.Password = string.Empty;
				_cadenaConexionNOMI.UserID = string.Empty;

				_cadenaConexionNOMI.ConnectTimeout = Configurador.TiempoEsperaConexion;
				_cadenaConexionNOMI.MaxPoolSize = Configurador.TamahoMaximoPool;
				_cadenaConexionNOMI.MinPoolSize = Configurador.TamahoMinimoPool;
				_cadenaConexionNOMI.Enlist = true;
				_cadenaConexionNOMI.MultipleActiveResultSets = true;
				_cadenaConexionNOMI.ApplicationName = "Profit Administrativo Nomina 8.Xv2";
			}
			catch (Exception ex)
			{
				throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción SqldatabaseSingleton()");
			}

			_listaConexionesT = new Dictionary<string, ConexionProfit>();
			_listaConexionesTNomi = new Dictionary<string, ConexionProfit>();
		}

		/// <summary>
		/// Copies the ADM template and swaps in the given catalog, leaving the template itself
		/// unchanged.
		/// </summary>
		public static string getCadenaConexionADM(string strNombreEmpresa)
		{
			var cadenaConexion = new SqlConnectionStringBuilder(_cadenaConexionADM.ConnectionString);

			cadenaConexion.InitialCatalog = strNombreEmpresa;
			return cadenaConexion.ConnectionString;
		}

		public static string getCadenaConexionMASTER()
		{
			var strCadenaConexion = _cadenaConexionMASTER.ConnectionString;
			return strCadenaConexion;
		}

		/// <summary>
		/// An empty code, or one equal to the master catalog after trimming, selects the MASTER
		/// template; any other code becomes the catalog on a copy of ADM. Example: with master
		/// catalog "M", the codes "", " M " and "M" go to master, and "E1" goes to catalog E1 on
		/// ADM.
		/// </summary>
		private static SqlConnection GetSqlConexionAdmi(IDrararaTokenBO objDrararaTokenBO)
		{
			string strCodEmpresa = objDrararaTokenBO.Empresa.Pk_Cod_Empresa.Trim();
			bool esMaestra = String.IsNullOrEmpty(strCodEmpresa);

			if (!esMaestra && _catalogoInicial.Equals(strCodEmpresa))
			{
				esMaestra = true;
			}

			SqlConnectionStringBuilder csb;

			if (!esMaestra)
			{
				csb = new SqlConnectionStringBuilder(_cadenaConexionADM.ConnectionString);
				csb.InitialCatalog = strCodEmpresa;
			}
			else
			{
				csb = new SqlConnectionStringBuilder(_cadenaConexionMASTER.ConnectionString);
			}

			return GetOpenSqlConexion(csb);
		}

		private static SqlConnection GetSqlConexionNomi(BO.DrararaTokenBO objDrararaTokenBO)
		{
			// Only the first call loads these values, since an empty DataSource marks the NOMI
			// template as unfilled. A token built from the BO instance is passed through
			// Serializar and Deserializar for the query. The first row's three columns then give
			// server, password and login, and an empty result throws on Rows[0].
			if (string.IsNullOrEmpty(_cadenaConexionNOMI.DataSource))
			{
				var objTableGralDB = new AuxiliarBaseBO();
				var drararaBO = new DrararaTokenBO(DrararaBO.Instancia);
				var auxiliar = objTableGralDB.Deserializar<IDrararaTokenBO>((object[])objTableGralDB.Serializar(drararaBO));
				const string sqlCmd = " SELECT urlservidorweb_nom,password_nom,login_nom FROM par_emp";
				DataSet dataSet = MasterProfitD.EjecutarConsulta(sqlCmd, auxiliar, false);
				var strDataSource = dataSet.Tables[0].Rows[0].ItemArray[0].ToString();
				var strPassword = dataSet.Tables[0].Rows[0].ItemArray[1].ToString();
				var strUserID = dataSet.Tables[0].Rows[0].ItemArray[2].ToString();

				// TrimEnd with an empty array removes trailing white space.
				_cadenaConexionNOMI.DataSource = strDataSource.TrimEnd(new char[] { });
				_cadenaConexionNOMI.Password = strPassword.TrimEnd(new char[] { });
				_cadenaConexionNOMI.UserID = strUserID.TrimEnd(new char[] { });
			}


			SqlConnectionStringBuilder csb;

			// Unlike the Admi path, the code is not trimmed or compared with the master catalog,
			// so only null or empty selects MASTER.
			bool esMaestra = string.IsNullOrEmpty(objDrararaTokenBO.Empresa.Pk_Cod_Empresa);

			if (!esMaestra)
			{
				csb = new SqlConnectionStringBuilder(_cadenaConexionNOMI.ConnectionString);
				csb.InitialCatalog = objDrararaTokenBO.Empresa.Pk_Cod_Empresa;
			}
			else
			{
				csb = new SqlConnectionStringBuilder(_cadenaConexionMASTER.ConnectionString);
			}

			return GetOpenSqlConexionNomi(csb);
		}

		/// <summary>
		/// Outside an active ambient transaction each call opens a new connection owned by the
		/// caller. Inside one, the first call opens a connection from the given builder, stores it
		/// under the transaction's local identifier and subscribes the cleanup handler. Later calls
		/// return that stored connection, reopening it if closed, whatever builder they pass.
		/// </summary>
		private static SqlConnection GetOpenSqlConexion(SqlConnectionStringBuilder cadenaConexion)
		{
			string	strTransactionLocalIdentifier = string.Empty;
			SqlConnection sqlConexion;

			try
			{
				if (!(Equals(Transaction.Current, null) || Transaction.Current.TransactionInformation.Status != TransactionStatus.Active))
				{
					strTransactionLocalIdentifier = Transaction.Current.TransactionInformation.LocalIdentifier;

					lock (_lockConexionesT)
					if (_listaConexionesT.ContainsKey(strTransactionLocalIdentifier))
					{
						if (_listaConexionesT[strTransactionLocalIdentifier].sqlConexion.State == ConnectionState.Closed)
						{
							// A closed connection with an empty string is rebuilt from the stored
							// string plus the MASTER template's password before it is reopened.
							if (string.IsNullOrEmpty(_listaConexionesT[strTransactionLocalIdentifier].sqlConexion.ConnectionString))
							{
								var csbConexion = new SqlConnectionStringBuilder(_listaConexionesT[strTransactionLocalIdentifier].sqlStrConexion);
								csbConexion.Password = _cadenaConexionMASTER.Password;

								_listaConexionesT[strTransactionLocalIdentifier].sqlConexion.ConnectionString = csbConexion.ConnectionString;
							}

							_listaConexionesT[strTransactionLocalIdentifier].sqlConexion.Open();
						}
						
						return _listaConexionesT[strTransactionLocalIdentifier].sqlConexion;
					}
				}

				sqlConexion = new SqlConnection(cadenaConexion.ConnectionString);
				sqlConexion.Open();

				// A non-empty identifier means the transaction branch ran but found no entry, so
				// this connection becomes the shared one.
				if (!string.IsNullOrEmpty(strTransactionLocalIdentifier))
				{
					var conexion = new ConexionProfit
					{
						sqlConexion = sqlConexion,
						sqlStrConexion = sqlConexion.ConnectionString
					};
					lock (_lockConexionesT)
						_listaConexionesT.Add(strTransactionLocalIdentifier, conexion);

					// The handler is subscribed only when the entry is first added, so it runs
					// once per transaction.
					Transaction.Current.TransactionCompleted += CurrentTransactionCompleted;
				}

				return sqlConexion;
			}
			catch (SqlException ex)
			{
				// The numbers 18487, 18488 and 1231 each get their own message, and 1231 is also
				// passed on; the number in parentheses tells which branch threw. Other exceptions
				// end in branch (1).
				switch (ex.Number)
				{
					case 18487:
						throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, "Excepción en inicio de sesión, contraseña caducó", ex), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexion(3)");

					case 18488:
						throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, "Excepción en inicio de sesión, debe cambiar la contraseña", ex), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexion(4)");

					case 1231:
						throw new FaultException<DrararaDataExcepcion>(
							new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, "Error relacionado con la red o específico de la instancia mientras se establecía una conexión con el servidor SQL Server. No se encontró el servidor o éste no estaba accesible. Compruebe que el nombre de la instancia es correcto y que SQL Server está configurado para admitir conexiones remotas.", ex, 1231), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexion(5)");

					default:
						throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexion(2) \r" + ex.Message);
				}
			}
			catch (Exception ex)
			{
				throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexion(1) \r" + ex.Message);
			}
		}

		/// <summary>
		/// Mirrors GetOpenSqlConexion on the Nomi dictionary, using the NOMI template's password
		/// when rebuilding and CurrentTransactionCompletedNomi as the cleanup handler.
		/// </summary>
		private static SqlConnection GetOpenSqlConexionNomi(SqlConnectionStringBuilder cadenaConexion)
		{
			string strTransactionLocalIdentifier = string.Empty;
			SqlConnection sqlConexion;

			try
			{
				if (!(Equals(Transaction.Current, null) || Transaction.Current.TransactionInformation.Status != TransactionStatus.Active))
				{
					strTransactionLocalIdentifier = Transaction.Current.TransactionInformation.LocalIdentifier;

					lock (_lockConexionesT)
					if (_listaConexionesTNomi.ContainsKey(strTransactionLocalIdentifier))
					{
						if (_listaConexionesTNomi[strTransactionLocalIdentifier].sqlConexion.State == ConnectionState.Closed)
						{
							if (string.IsNullOrEmpty(_listaConexionesTNomi[strTransactionLocalIdentifier].sqlConexion.ConnectionString))
							{
								var csbConexion = new SqlConnectionStringBuilder(_listaConexionesTNomi[strTransactionLocalIdentifier].sqlStrConexion);
								csbConexion.Password = _cadenaConexionNOMI.Password;

								_listaConexionesTNomi[strTransactionLocalIdentifier].sqlConexion.ConnectionString = csbConexion.ConnectionString;
							}

							_listaConexionesTNomi[strTransactionLocalIdentifier].sqlConexion.Open();
						}

						return _listaConexionesTNomi[strTransactionLocalIdentifier].sqlConexion;
					}
				}

				sqlConexion = new SqlConnection(cadenaConexion.ConnectionString);
				sqlConexion.Open();

				if (!string.IsNullOrEmpty(strTransactionLocalIdentifier))
				{
					var conexion = new ConexionProfit
					{
						sqlConexion = sqlConexion,
						sqlStrConexion = sqlConexion.ConnectionString
					};
					lock (_lockConexionesT)
						_listaConexionesTNomi.Add(strTransactionLocalIdentifier, conexion);

					Transaction.Current.TransactionCompleted += CurrentTransactionCompletedNomi;
				}

				return sqlConexion;
			}
			catch (SqlException ex)
			{
				switch (ex.Number)
				{
					case 18487:
						throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, "Excepción en inicio de sesión, contraseña caducó", ex), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexionNomi(3)");

					case 18488:
						throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, "Excepción en inicio de sesión, debe cambiar la contraseña", ex), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexionNomi(4)");

					case 1231:
						throw new FaultException<DrararaDataExcepcion>(
							new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, "Error relacionado con la red o específico de la instancia mientras se establecía una conexión con el servidor SQL Server. No se encontró el servidor o éste no estaba accesible. Compruebe que el nombre de la instancia es correcto y que SQL Server está configurado para admitir conexiones remotas.", ex, 1231), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexionNomi(5)");

					default:
						throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexionNomi(2) \r" + ex.Message);
				}
			}
			catch (Exception ex)
			{
				throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WCF en SqldatabaseSingleton.GetOpenSqlConexionNomi(1) \r" + ex.Message);
			}
		}


		/// <summary>
		/// Disposes and removes the Admi entry for the finished transaction. With no match,
		/// FirstOrDefault yields a null key, so indexing throws and the catch swallows it; the
		/// handler never throws.
		/// </summary>
		private static void CurrentTransactionCompleted(object sender, TransactionEventArgs e)
		{
			lock (_lockConexionesT)
			try
			{
				var keyValuePair =
					_listaConexionesT.FirstOrDefault(
						r => r.Key.Equals(e.Transaction.TransactionInformation.LocalIdentifier));

				_listaConexionesT[keyValuePair.Key].sqlConexion.Dispose();
				_listaConexionesT.Remove(keyValuePair.Key);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Does the same cleanup for the Nomi dictionary under the same lock.
		/// </summary>
		private static void CurrentTransactionCompletedNomi(object sender, TransactionEventArgs e)
		{
			lock (_lockConexionesT)
			try
			{
				var keyValuePair =
					_listaConexionesTNomi.FirstOrDefault(
						r => r.Key.Equals(e.Transaction.TransactionInformation.LocalIdentifier));

				_listaConexionesTNomi[keyValuePair.Key].sqlConexion.Dispose();
				_listaConexionesTNomi.Remove(keyValuePair.Key);
			}
			catch (Exception)
			{
			}
		}
	}
}
