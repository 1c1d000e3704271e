#region Using Directives

using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ServiceModel;

using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using System;

#endregion

namespace Drarara.Base.Data
{
  /// <summary>
  /// Clase que define las operaciones de persistencia hacia la base de datos para objetos que representan una tabla en la
  /// base de datos.
  /// </summary>
  /// <typeparam name="PK">El tipo del objeto que representa la llave primaria para la entidad.</typeparam>
  /// <typeparam name="IOBJ">El tipo del objeto persistente referenciado para la interfaz de servicios.</typeparam>
  /// <typeparam name="OBJ">El tipo del objeto persistente.</typeparam>
  /// <typeparam name="I">El tipo del objeto que se instanciará</typeparam>
  /// <typeparam name="RA">El tipo del objeto del mensaje de respuesta.</typeparam>
  /// <version>29/07/2009.</version>
  
  public abstract class TablaD<PK, IOBJ, OBJ, I, RA> : PersistenteD<PK, IOBJ, OBJ, I, RA>

    where PK : IPKBaseBO
    where IOBJ : IPersistenteBO
    where OBJ : PersistenteBO
    where I : TablaD<PK, IOBJ, OBJ, I, RA>, new()
    where RA : new()
  {
    /// <summary>
    /// Operación que Obtiene la llave primaria del primer registro de la tabla bajo la llave foranea de un catalogo.
    /// </summary>
    /// <param name="objPK">Entidad que implementa la interfaz IPKPersistenteBO con la llave foranea definida.</param>
    /// <returns>El objeto requerido con los datos.</returns>
    public static PK ObtenerPrimero(IPKPersistenteBO objPK, IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(objPK, AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerPrimero, objDraraRaTokenBO);
    }

    /// <summary>
    /// Operación que obtiene la llave primaria del primer registro de la tabla según el PK.
    /// </summary>
    /// <returns>La llave primaria obtenida.</returns>
    public static PK ObtenerPrimero(IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerPrimero, objDraraRaTokenBO);
    }

    /// <summary>
    /// Same as ObtenerPrimero with a key, but requests the filtered variant of the first-record
    /// search.
    /// </summary>
    public static PK ObtenerPrimeroConFiltro(IPKPersistenteBO objPK, IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(objPK, AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerPrimeroFiltro, objDraraRaTokenBO);
    }

    /// <summary>
    /// Operación que obtiene la llave primaria del último registro de la tabla bajo una llave foranea de catalogo definida.
    /// </summary>
    /// <param name="objPK">Entidad que implementa la interfaz IPKPersistenteBO con la llave foranea definida.</param>
    /// <returns>La llave primaria obtenida.</returns>
    public static PK ObtenerUltimo(IPKPersistenteBO objPK, IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(objPK, AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerUltimo, objDraraRaTokenBO);
    }

    /// <summary>
    /// Operación que obtiene la llave primaria del último registro de la tabla según el PK.
    /// </summary>
    /// <returns>La llave primaria obtenida.</returns>
    public static PK ObtenerUltimo(IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerUltimo, objDraraRaTokenBO);
    }

    /// <summary>
    /// Same as ObtenerUltimo with a key, but requests the filtered variant of the last-record
    /// search.
    /// </summary>
    public static PK ObtenerUltimoConFiltro(IPKPersistenteBO objPK, IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(objPK, AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerUltimoFiltro, objDraraRaTokenBO);
    }

    /// <summary>
    /// Operación que obtiene la llave primaria del siguiente registro al buscado en base al PK bajo una llave foranea de catalogo definida.
    /// </summary>
    /// <param name="objPK">Entidad que implementa la interfaz IPKPersistenteBO con la llave foranea definida.</param>
    /// <returns>La llave primaria obtenida.</returns>
    public static PK ObtenerSiguiente(IPKPersistenteBO objPK, IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(objPK, AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerSiguiente, objDraraRaTokenBO);
    }

    /// <summary>
    /// Same as ObtenerSiguiente, but requests the filtered variant of the next-record search.
    /// </summary>
    public static PK ObtenerSiguienteFiltro(IPKPersistenteBO objPK, IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(objPK, AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerSiguienteFiltro, objDraraRaTokenBO);
    }

    /// <summary>
    /// Operación que obtiene la llave primaria del registro anterior al buscado en base al PK bajo una llave foranea de catalogo definida.
    /// </summary>
    /// <param name="objPK">Entidad que implementa la interfaz IPKPersistenteBO con la llave foranea definida.</param>
    /// <returns>La llave primaria obtenida.</returns>
    public static PK ObtenerAnterior(IPKPersistenteBO objPK, IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(objPK, AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerAnterior, objDraraRaTokenBO);
    }

    /// <summary>
    /// Same as ObtenerAnterior, but requests the filtered variant of the previous-record search.
    /// </summary>
    public static PK ObtenerAnteriorFiltro(IPKPersistenteBO objPK, IDrararaTokenBO objDraraRaTokenBO)
    {
      return Instancia.ObtenerGenericoNavegacion(objPK, AuxiliarDefinicionBOBase.BusquedaTabla.ObtenerAnteriorFiltro, objDraraRaTokenBO);
    }

    /// <summary>
    /// Operación genérica que obtiene una llave primaria bajo el tipo de operación especificado.
    /// </summary>
    /// <param name="tipoBusqueda">El tipo de búsqueda a realizar</param>
    /// <returns>El objeto requerido.</returns>
    private PK ObtenerGenericoNavegacion(AuxiliarDefinicionBOBase.BusquedaTabla tipoBusqueda, IDrararaTokenBO objDraraRaTokenBo)
    {
      // When no key is given, an empty object of the table's own class (OBJ, which implements PK)
      // serves as the key.
      return this.ObtenerGenericoNavegacion((PK)System.Activator.CreateInstance(typeof(OBJ)), tipoBusqueda, objDraraRaTokenBo);
    }

    /// <summary>
    /// Operación generica que obtiene un registro atraves de una consulta SQL.
    /// </summary>
    /// <param name="objPk">Llave primaria del objeto a obtener.</param>
    /// <param name="tipoBusqueda">Tipo de búsqueda a realizar.</param>
    /// <returns>El objeto solicitado.</returns>
    /// <exception cref="Drarara.Base.DefinicionBO.BusinessException">BusinessExceptionEC</exception>
    /// <exception cref="FaultException">Problema WCF</exception>
    protected virtual PK ObtenerGenericoNavegacion(IPKBaseBO objPk, AuxiliarDefinicionBOBase.BusquedaTabla tipoBusqueda, IDrararaTokenBO objDraraRaTokenBo)
    {
      using (SqlConnection sqlConexion = SqldatabaseSingleton.GetConexion(objDraraRaTokenBo))
      {
        // The command is built from the key's values for the navigation operation; the search type
        // is added afterwards as @iTipo.
        using (SqlCommand sqlCmd = this.ArmarSqlCommandFromObject(DatabaseTableATR.SqlCommandOperation.Navegacion, objPk, sqlConexion, true))
        {
          // The search type enum is sent as an integer, so the stored procedure depends on the
          // enum's numeric values; reordering BusquedaTabla changes which row comes back.
          sqlCmd.Parameters.Add("@iTipo", SqlDbType.Int).Value = tipoBusqueda;
          return this.ExecuteReaderNavegacion(objPk, sqlCmd);
        }
      }
    }

    /// <summary>
    /// Operación que ejecuta el consulta de un comando hacia la base de datos.
    /// </summary>
    /// <param name="objPk">El objeto de PK a obtener.</param>
    /// <param name="sqlCmd">El comando de SQL a ejecutar.</param>
    /// <returns>La llave primaria obtenida.</returns>
    /// <exception cref="BusinessException">BusinessExceptionEC</exception>
    /// <exception cref="FaultException">Problema WCF</exception>
    protected PK ExecuteReaderNavegacion(IPKBaseBO objPk, SqlCommand sqlCmd)
    {
      try
      {
        using (IDataReader dr = sqlCmd.ExecuteReader())
        {
          // Reaching the end of the table with no row to move to is not reported as null; the
          // throw below turns it into a fault, so callers must catch it to detect the first or
          // last edge.
          if (!object.Equals(dr, null) && dr.Read())
          {
            // Only the first row is used; any further rows the procedure returns are ignored.
            PK retorno = (PK)this.ArmarObjetoFromDr(objPk, dr, true);
            dr.Close();
            dr.Dispose();
            return retorno;
          }
          // This fault is thrown inside the try but is not a SqlException, FormatException or
          // InvalidOperationException, so it reaches the caller unchanged.
          throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado), "Excepción WCF en ObtenerGenericoNavegacion()");
        }
      }
      catch (SqlException ex)
      {
        switch (ex.Number)
        {
          // Number -2 is the client-side timeout, reported as a database that could not be
          // reached.
          case -2:
            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WFC en ObtenerGenericoNavegacion()");
          case 201:
          case 8144:
            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WFC en ObtenerGenericoNavegacion()");
          default:
            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ObtenerGenericoNavegacion()");
        }
      }
      catch (FormatException ex2)
      {
        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex2), "Excepción WCF en ObtenerGenericoNavegacion()");
      }
      catch (InvalidOperationException ex3)
      {
        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex3), "Excepción WCF en ObtenerGenericoNavegacion()");
      }
    }
    #region ProximoConsecutivo

    /// <summary>
    /// Operación que permite ejecutar el SP pConsecutivoProximo
    /// </summary>
    /// <param name="codigoConsecutivo">El codigo del consecutivo para generar su subsiguiente.</param>
    /// <param name="objToken">El token de la sesión.</param>
    /// <returns>El consecutivo generado.</returns>
    /// <exception cref="BusinessException">BusinessExceptionEC</exception>
    /// <exception cref="FaultException">Problema WCF</exception>
    public static string ObtenerConsecutivoProximo(string codigoConsecutivo, IDrararaTokenBO objToken)
    {
      // One connection is shared by both procedure calls below and is disposed only after the
      // second one finishes.
      using (SqlConnection sqlConexion = SqldatabaseSingleton.GetConexion(objToken))
      {
        using (SqlCommand sqlCmd = new SqlCommand() { CommandText = "pSeleccionarUsoSucursalConsecutivoTipo", CommandType = System.Data.CommandType.StoredProcedure, Connection = sqlConexion, CommandTimeout = Configurador.TiempoEsperaCommand })
        {
          string Resultado;
          try
          {
            sqlCmd.Parameters.AddWithValue("@sCo_Consecutivo", codigoConsecutivo);

            bool usaSucursal;
            bool consecutivoPorSucursal;
            using (SqlDataReader dr = sqlCmd.ExecuteReader())
            {
              if (object.Equals(dr, null) || !dr.Read())
              {
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se encontró obtener."), "Excepción WCF en ObtenerConsecutivoProximo()");
              }

              // The first two columns of the first row are read by position as the two flags; a
              // DBNull here makes Convert.ToBoolean throw InvalidCastException, which the catch
              // blocks below do not handle.
              usaSucursal = Convert.ToBoolean(dr[0]);
              consecutivoPorSucursal = Convert.ToBoolean(dr[1]);
            }

            // The same command object is reused for the second procedure, so @sCo_Consecutivo
            // stays bound and is sent again; only the branch parameter is added, and the reader
            // above must already be closed before this second ExecuteReader.
            sqlCmd.CommandText = "pConsecutivoProximo";
            // The branch code is sent only when both flags read above are true; if either is false
            // an empty string is sent, so one shared sequence is used instead of one per branch.
            sqlCmd.Parameters.AddWithValue("@sCo_Sucur", usaSucursal && consecutivoPorSucursal ? objToken.Cod_Sucursal : string.Empty);

            using (SqlDataReader dr = sqlCmd.ExecuteReader())
            {
              if (object.Equals(dr, null) || !dr.Read())
              {
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se encontró obtener."), "Excepción WCF en ObtenerConsecutivoProximo()");
              }

              Resultado = dr[0].ToString();
            }
          }
          catch (FaultException<DrararaDataExcepcion> exWCF)
          {
            // Any fault raised inside the try, including the two "not found" faults above, is
            // rewrapped here as General_NoEncontrado, so the caller sees the inner fault as the
            // detail and loses its reason text.
            throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, exWCF));
          }
          catch (SqlException ex)
          {
            switch (ex.Number)
            {
              case -2:
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WFC en ObtenerConsecutivoProximo()");
              default:
                // Error numbers of 50000 and above are the range for messages raised by user code
                // in SQL Server, so the procedure's own message text and number are passed on to
                // the caller.
                if (ex.Number >= 50000)
                {
                  throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, ex.Message, ex, ex.Number), ex.Message);
                }
                else
                {
                  throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ObtenerConsecutivoProximo()");
                }
            }
          }
          return Resultado;
        }
      }
    }

    #endregion
    /// <summary>
    /// Operación que exceculta un sp para obtener la configuración del xml de una pantalla.
    /// </summary>
    /// <param name="coUsuario">Código del usuario.</param>
    /// <param name="coMapa">Código del Mapa.</param>
    /// <param name="spName">Nombre del SP.</param>
    /// <returns>Regresa una lista de cadenas, en el 1er elemento esta la configuración del xml, 
    /// en el 2do elemento esta la lista de reglas separadas por ("|").</returns>
    /// <exception cref="BusinessException">BusinessExceptionEC</exception>
    /// <exception cref="FaultException">Problema WCF</exception>
    public static List<string> ObtenerXmlConfiguracionGenerico(string coUsuario, string coMapa, string spName, IDrararaTokenBO tokenBO)
    {
      using (SqlConnection sqlCon = SqldatabaseSingleton.GetConexion(tokenBO))
      {
        // The procedure name comes from the caller, so each screen can use its own procedure,
        // provided it accepts @sCod_Usuario and @sCod_Mapa and returns the columns "data" and
        // "reglas".
        using (SqlCommand sqlCmd = new SqlCommand() { CommandText = spName, Connection = sqlCon, CommandType = CommandType.StoredProcedure, CommandTimeout = Configurador.TiempoEsperaCommand })
        {
          List<string> listaValoraDevolver;
          SqlDataReader sqlRdr;
          try
          {
            listaValoraDevolver = new List<string>();

            sqlCmd.Parameters.AddWithValue("@sCod_Usuario", coUsuario);
            sqlCmd.Parameters.AddWithValue("@sCod_Mapa", coMapa);

            using (sqlRdr = sqlCmd.ExecuteReader())
            {
              // An empty result gives an empty list rather than null, so callers must check Count
              // before reading index 0 or 1.
              if (object.Equals(sqlRdr, null) || sqlRdr.HasRows == false)
              {
                return listaValoraDevolver;
              }

              // When a row exists, the list always has exactly two entries, the configuration in
              // index 0 and the rules in index 1, with DBNull mapped to an empty string so callers
              // never receive null.
              if (sqlRdr.Read())
              {
                listaValoraDevolver.Add(sqlRdr["data"] is DBNull ? string.Empty : (string)sqlRdr["data"]);
                listaValoraDevolver.Add(sqlRdr["reglas"] is DBNull ? string.Empty : (string)sqlRdr["reglas"]);
              }
            }
          }
          catch (SqlException ex)
          {
            switch (ex.Number)
            {
              case -2:
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConexion, ex), "Excepción WCF en ObtenerXmlConfiguracionAjuste()");
              // 547 is the constraint conflict number in SQL Server; here it is reported together
              // with 44446 as a foreign key violation.
              case 547:
              case 44446:
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataConstraint, ex), "Excepción WCF en ObtenerXmlConfiguracionAjuste()");
              default:
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WCF en ObtenerXmlConfiguracionAjuste()");
            }
          }
          return listaValoraDevolver;
        }
      }
    }
  }
}
