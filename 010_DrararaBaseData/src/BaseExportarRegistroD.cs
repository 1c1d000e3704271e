/*
 * Reads rows for export with caller-supplied SQL text and turns each row into a business object.
 * It then writes lists of CampoAdicionalBO or GrupoCampoBO records back, one record at a time,
 * through insert or update stored procedures. Each export call resets the thread's error counter
 * and runs one procedure call per record. It counts records that affected no rows or raised a
 * SqlException. After every record it calls ObtenerInfoFinal, which appends a Registro XML element
 * to InformacionProcesos. The counter, the modified flag, the stored SqlException and the report
 * text are all thread-static, so they must be read on the thread that ran the export.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ServiceModel;
using System.Xml.Linq;


using Drarara.Base.BusinessObjects;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.Logger;

namespace Drarara.Base.Data
{
    /// <summary>
    /// Exports extra fields and their groups one record at a time through stored procedures. All
    /// state is static and kept per thread, so each export running on its own thread keeps its own
    /// error count, first error and report.
    /// </summary>
    public class BaseExportarRegistroD : BaseD<IPKBaseBO, IExportarRegistroBO, ExportarRegistroBO, BaseExportarRegistroD, object>
    {
        /// <summary>
        /// Failures counted by the export call running on this thread; each export method resets it
        /// to zero when it starts and returns it when it ends.
        /// </summary>
        [ThreadStatic]
        protected static int _numeroErroresExportar;
        /// <summary>
        /// Any assignment above zero also raises _haSidoModificado, so each counted failure marks
        /// the current record for an Error attribute in ObtenerInfoFinal; the reset to zero leaves
        /// the flag as it is.
        /// </summary>
        protected static int numeroErroresExportar
        {
            get { return _numeroErroresExportar; }
            set
            {
                if (value > 0) { _haSidoModificado = true;  }
                _numeroErroresExportar = value;
            }
        }
        /// <summary>
        /// Raised only through numeroErroresExportar when a failure is counted, and cleared by
        /// ObtenerInfoFinal after each record, so it speaks only for the record just processed.
        /// </summary>
        [ThreadStatic]
        protected static bool _haSidoModificado = false;

        /// <summary>
        /// Este metodo se llama para obtener el
        /// conjunto de registros que se va a exportar.
        /// </summary>
        public static List<object> ObtenerListaExportar(IDrararaTokenBO objDraraRaTokenBO, string cadena, object objBo, Func<object, string, object> Obtenervalorbo)
        {
            // Runs cadena as plain SQL text with the configured command timeout and builds one
            // object per row. Obtenervalorbo creates the empty instance from the name
            // objBo.ToString(), then Instancia.ArmarObjetoFromDr fills it from the current row. A
            // query with no rows returns an empty list.
            try
            {
                var retorno = new List<object>();
                using (SqlConnection sqlConn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
                using (SqlCommand commandSql = new SqlCommand()
                {
                    CommandText = cadena,
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.Text,
                    CommandTimeout = Configurador.TiempoEsperaCommand
                })
                using (SqlDataReader dr = commandSql.ExecuteReader())
                {
                    if (Equals(dr, null))
                    {
                        throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataNoEncontrado, "No se encontró el objeto."), "Excepción WCF en ObtenerListaExportar()");
                    }
                    while (dr.Read())
                    {
                        var obj = new object();
                        // With ObtenerValorBO as the callback, the name must equal
                        // "CampoAdicionalBO" or "GrupoCampoBO" to get a typed object; any other
                        // name keeps the plain object created just above.
                        obj = Obtenervalorbo(obj, objBo.ToString());
                        obj = Instancia.ArmarObjetoFromDr(obj, dr, false);
                        retorno.Add(obj);
                    }
                    return retorno;
                }
            }
            catch (InvalidOperationException ex)
            {
                // Failures are rethrown as WCF faults, so the service client receives a
                // DrararaDataExcepcion rather than the raw exception.
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataOperacionInvalida, ex), "Excepción WCF en ObtenerListaExportar()");
            }
            catch (SqlException ex)
            {
                int numeroExcepcion = ex.Number;

                // SqlClient reports a command timeout as number -2, which gets its own timeout
                // fault; every other SQL error becomes the generic data fault carrying only the
                // message text.
                if (numeroExcepcion == -2)
                {
                    throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex.Message), "Excepción WFC en ObtenerListaExportar()");
                }
                throw new FaultException<DrararaDataExcepcion>(new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex.Message), "Excepción WFC en ObtenerListaExportar()");

            }
        }

        /// <summary>
        /// Obtiene el objeto deseado para realizar el proceso de exportacion.
        /// </summary>
        public static object ObtenerValorBO(object renglon, string nombre)
        {
            // Names not listed fall through and return renglon unchanged, so the caller gets back
            // exactly what it passed in.
            switch (nombre)
            {
                case "CampoAdicionalBO": renglon = new CampoAdicionalBO();
                    break;
                case "GrupoCampoBO": renglon = new GrupoCampoBO();
                    break;
            }
            return renglon;
        }
        
        /// <summary>
        /// metodo que arma el XML que se mostrara al final del proceso de exportacion.
        /// </summary>
        protected static void ObtenerInfoFinal(object reng, bool esListaNueva)
        {
            XElement xmlExpBO = new XElement("Registro");
            // PK holds reng.GetHashCode(), not a key value read from the record's fields.
            xmlExpBO.Add(new XAttribute("PK", reng.GetHashCode()));
            xmlExpBO.Add(new XAttribute("Insertando", esListaNueva.ToString()));
            // An Error attribute is written only when this record raised a SqlException or was
            // counted as failed. For example, an insert (esListaNueva true) failing with 2627, the
            // SQL Server duplicate-key number, gives Error="Ignorar". An update that affected no
            // rows without raising anything gives "No se realizaron modificaciones.". Any other
            // SqlException gives its message.
            if (_haSidoModificado || InformacionErrores != null)
            {
                xmlExpBO.Add(new XAttribute("Error", InformacionErrores != null ? 
                    (esListaNueva && (InformacionErrores.Number == 2627)? "Ignorar" : 
                    InformacionErrores.Message) : "No se realizaron modificaciones."));
                // Clearing the stored exception lets the null check in the export loops capture
                // the next record's exception, instead of one exception standing for the whole
                // list.
                InformacionErrores = null;
            }
            // Nothing in this class clears InformacionProcesos, so the text keeps growing across
            // exports on the same thread until the caller resets it.
            InformacionProcesos += xmlExpBO.ToString();
            // Resetting the flag keeps one record's failure from marking the next record as
            // failed.
            _haSidoModificado = false;
        }
        #region eA_CampoAdicionalBO
        /// <summary>
        /// Sends every CampoAdicionalBO in objExpReg to the insert procedure when esListaNueva is
        /// true, or to the update procedure otherwise, and returns how many records failed.
        /// objExpReg must be an IEnumerable of CampoAdicionalBO; an item of another type throws
        /// InvalidCastException at the foreach.
        /// </summary>
        public static int ExportarRegistroCampoAdicional(object objExpReg, string empresa, bool esListaNueva, IDrararaTokenBO objDraraRaTokenBO)
        {
            // Resetting the thread's counter makes the returned value count only the records of
            // this call.
            numeroErroresExportar = 0;
            using (SqlConnection sqlConn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                string nombreSp = string.Empty;
                if (!esListaNueva)
                {
                    nombreSp = "pExportarActualizarRegistrosCampoAdi";
                }
                else
                {
                    nombreSp = "pExportarRegistrosCampoAdi";
                }
                // One command serves every record, so its parameter list is cleared at the top of
                // each iteration before the record's values are added.
                using (SqlCommand commandSql = new SqlCommand()
                {
                    CommandText = nombreSp,
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.StoredProcedure,
                })
                {
                    foreach (CampoAdicionalBO detalleBO in (IEnumerable)objExpReg)
                    {
                            try
                            {
                                commandSql.Parameters.Clear();
                                commandSql.Parameters.AddWithValue("@sCo_AdiCampo", detalleBO.Pk_Co_AdiCampo);
                                commandSql.Parameters.AddWithValue("@sDes_AdiCampo", detalleBO.DesAdiCampo);
                                commandSql.Parameters.AddWithValue("@iTipo", detalleBO.Tipo);
                                commandSql.Parameters.AddWithValue("@sCo_AdiGrupo", detalleBO.Co_AdiGrupo);
                                commandSql.Parameters.AddWithValue("@sVal_Str", detalleBO.ValStr);
                                commandSql.Parameters.AddWithValue("@deVal_Decimal", detalleBO.ValDecimal);
                                commandSql.Parameters.AddWithValue("@iVal_Entero", detalleBO.ValEntero);
                                commandSql.Parameters.AddWithValue("@sdVal_Fecha", detalleBO.ValFecha);
                                commandSql.Parameters.AddWithValue("@bFijo", detalleBO.Fijo);
                                commandSql.Parameters.AddWithValue("@sObservacion", detalleBO.Observacion);
                                commandSql.Parameters.AddWithValue("@sCampo1", detalleBO.Campo1);
                                commandSql.Parameters.AddWithValue("@sCampo2", detalleBO.Campo2);
                                commandSql.Parameters.AddWithValue("@sCampo3", detalleBO.Campo3);
                                commandSql.Parameters.AddWithValue("@sCampo4", detalleBO.Campo4);
                                commandSql.Parameters.AddWithValue("@sCampo5", detalleBO.Campo5);
                                commandSql.Parameters.AddWithValue("@sCampo6", detalleBO.Campo6);
                                commandSql.Parameters.AddWithValue("@sCampo7", detalleBO.Campo7);
                                commandSql.Parameters.AddWithValue("@sCampo8", detalleBO.Campo8);
                                commandSql.Parameters.AddWithValue("@sCo_us_in", detalleBO.Co_Us_In);
                                commandSql.Parameters.AddWithValue("@sCo_sucu_in", detalleBO.Co_Sucu_In);
                                // Updates pass the same key as both the current and the original
                                // code, plus the creation date and the modifying user and branch;
                                // @sCampos is sent empty here.
                                if (!esListaNueva)
                                {
                                    commandSql.Parameters.AddWithValue("@sCo_AdiCampoOri", detalleBO.Pk_Co_AdiCampo);
                                    commandSql.Parameters.AddWithValue("@dfe_us_in", detalleBO.Fe_Us_In);
                                    commandSql.Parameters.AddWithValue("@sco_us_mo", detalleBO.Co_Us_Mo);
                                    commandSql.Parameters.AddWithValue("@sco_sucu_mo", detalleBO.Co_Sucu_Mo);
                                    commandSql.Parameters.AddWithValue("@sCampos", string.Empty);
                                }
                                commandSql.Parameters.AddWithValue("@sRevisado", detalleBO.Revisado);
                                commandSql.Parameters.AddWithValue("@sTrasnfe", detalleBO.Trasnfe);
                                commandSql.Parameters.AddWithValue("@sEmpresa", empresa);
                                commandSql.Parameters.AddWithValue("@sMaquina", objDraraRaTokenBO.NombreMaquina);
                                // A record the procedure reports as affecting zero rows counts as
                                // a failure even without an exception; for two records where the
                                // first affects one row and the second none, the method returns 1.
                                int resultado = commandSql.ExecuteNonQuery();
                                if (resultado == 0)
                                {
                                    numeroErroresExportar++;
                                }
                            }
                            catch (SqlException ex)
                            {
                                // Only SqlException is caught, so the loop moves on to the next
                                // record; any other exception type leaves the method once the
                                // finally block has reported the current record.
                                if (InformacionErrores == null)
                                {
                                    InformacionErrores = ex;
                                }
                                numeroErroresExportar++;
                            }
                            finally
                            {
                                // Runs for every record, successful or not, so InformacionProcesos
                                // gains one Registro element per record attempted.
                                ObtenerInfoFinal(detalleBO, esListaNueva);
                            }
                    }
                    return numeroErroresExportar;
                }
            }
        }
        #endregion

        #region eA_GrupoCampos
        /// <summary>
        /// Same flow as ExportarRegistroCampoAdicional, for GrupoCampoBO items and the group
        /// procedures; the parameter list carries no type, value or observation fields.
        /// </summary>
        public static int ExportarRegistroGrupoCampos(object objExpReg, string empresa, bool esListaNueva, IDrararaTokenBO objDraraRaTokenBO)
        {
            numeroErroresExportar = 0;
            using (SqlConnection sqlConn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                string nombreSp = string.Empty;
                if (!esListaNueva)
                {
                    nombreSp = "pExportarActualizarRegistrosGrupoAdi";
                }
                else
                {
                    nombreSp = "pExportarRegistrosGrupoAdi";
                }
                using (SqlCommand commandSql = new SqlCommand()
                {
                    CommandText = nombreSp,
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.StoredProcedure,
                })
                {
                    foreach (GrupoCampoBO detalleBO in (IEnumerable)objExpReg)
                    {
                            try
                            {
                                commandSql.Parameters.Clear();
                                commandSql.Parameters.AddWithValue("@sCo_AdiGrupo", detalleBO.Pk_Co_AdiGrupo);
                                commandSql.Parameters.AddWithValue("@sDes_AdiGrupo", detalleBO.Des_AdiGrupo);
                                commandSql.Parameters.AddWithValue("@sCampo1", detalleBO.Campo1);
                                commandSql.Parameters.AddWithValue("@sCampo2", detalleBO.Campo2);
                                commandSql.Parameters.AddWithValue("@sCampo3", detalleBO.Campo3);
                                commandSql.Parameters.AddWithValue("@sCampo4", detalleBO.Campo4);
                                commandSql.Parameters.AddWithValue("@sCampo5", detalleBO.Campo5);
                                commandSql.Parameters.AddWithValue("@sCampo6", detalleBO.Campo6);
                                commandSql.Parameters.AddWithValue("@sCampo7", detalleBO.Campo7);
                                commandSql.Parameters.AddWithValue("@sCampo8", detalleBO.Campo8);
                                commandSql.Parameters.AddWithValue("@sCo_us_in", detalleBO.Co_Us_In);
                                commandSql.Parameters.AddWithValue("@sCo_sucu_in", detalleBO.Co_Sucu_In);
                                // As in the field export, an update sends the same group key again
                                // as @sCo_AdiGrupoOri.
                                if (!esListaNueva)
                                {
                                    commandSql.Parameters.AddWithValue("@sCo_AdiGrupoOri", detalleBO.Pk_Co_AdiGrupo);
                                    commandSql.Parameters.AddWithValue("@dfe_us_in", detalleBO.Fe_Us_In);
                                    commandSql.Parameters.AddWithValue("@sco_us_mo", detalleBO.Co_Us_Mo);
                                    commandSql.Parameters.AddWithValue("@sco_sucu_mo", detalleBO.Co_Sucu_Mo);
                                    commandSql.Parameters.AddWithValue("@sCampos", string.Empty);
                                }
                                commandSql.Parameters.AddWithValue("@sRevisado", detalleBO.Revisado);
                                commandSql.Parameters.AddWithValue("@sTrasnfe", detalleBO.Trasnfe);
                                commandSql.Parameters.AddWithValue("@sEmpresa", empresa);
                                commandSql.Parameters.AddWithValue("@sMaquina", objDraraRaTokenBO.NombreMaquina);
                                // Zero rows affected and a caught SqlException each add one to the
                                // returned count.
                                int resultado = commandSql.ExecuteNonQuery();
                                if (resultado == 0)
                                {
                                    numeroErroresExportar++;
                                }
                            }
                            catch (SqlException ex)
                            {
                                if (InformacionErrores == null)
                                {
                                    InformacionErrores = ex;
                                }
                                numeroErroresExportar++;
                            }
                            finally
                            {
                                ObtenerInfoFinal(detalleBO, esListaNueva);
                            }
                    }
                    return numeroErroresExportar;
                }
            }
        }
        #endregion

        /// <summary>
        /// SqlException of the record being processed, kept only if none is stored yet;
        /// ObtenerInfoFinal reads it and clears it.
        /// </summary>
        [ThreadStatic]
        protected static SqlException InformacionErrores;
        /// <summary>
        /// Concatenated XML text of Registro elements; it is public so callers can read the report
        /// after an export on the same thread.
        /// </summary>
        [ThreadStatic]
        public static string InformacionProcesos;
    }
}
