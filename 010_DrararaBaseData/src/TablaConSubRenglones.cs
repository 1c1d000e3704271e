/*
 * Loads the detail rows of a parent business object from SQL Server. This three-parameter
 * ObtenerListaDelObjeto returns null when the query yields no rows, while the two-parameter
 * variant in TablaconRenglonesD raises a fault in that case. The shared Instancia builds the
 * BuscarRenglones command from the parent and maps each record into a new OBJRGL. The parent is
 * returned with its row list rebuilt. Reader, mapping and SQL errors leave as WCF
 * FaultException<DrararaDataExcepcion> values.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;

using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Base.DefinicionBO.PantalladeBusqueda;

namespace Drarara.Base.Data
{
    /// <summary>
    /// Clase del Data Access que representa una tabla de la base de datos
    /// con renglones de la BD.
    /// </summary>
    public abstract class TablaConSubRenglones<PK, IOBJ, OBJ, IPKRGL, PKRGL, IOBJRGL, OBJRGL, IPKSRGL, PKSRGL, IOBJSRGL, OBJSRGL, I, RA>
        : TablaconRenglonesD<PK, IOBJ, OBJ, IPKRGL, PKRGL, IOBJRGL, OBJRGL, I, RA>
        where PK : IPKBaseBO
        where IOBJ : OBJ, ITablaConRenglonesBO<IOBJRGL> 
        where OBJ : PersistenteBO
        where IPKRGL : IPKRenglonBO
        where PKRGL : IPKRenglonBO, new()
        where IOBJRGL : IRenglonesBO
        where OBJRGL : RenglonesBO, new()
        where IPKSRGL : IPKSubRenglonBO
        where PKSRGL : IPKSubRenglonBO, new()
        where IOBJSRGL : IRenglonesBO
        where OBJSRGL : RenglonesBO, new()
        where I : TablaConSubRenglones<PK, IOBJ, OBJ, IPKRGL, PKRGL, IOBJRGL, OBJRGL, IPKSRGL, PKSRGL, IOBJSRGL, OBJSRGL, I, RA>, new()
        where RA : new()
    {

        #region Métodos

        #region métodos públicos

        /// <summary>
        /// Obtener los renglones de un objeto padre (BD)
        /// </summary>
        /// <param name="padre">Objeto padre</param>
        /// <returns>Objeto padre con sus renglones, o null si no se encontró</returns>
        public new static IOBJ ObtenerListaDelObjeto(IOBJ padre, IDrararaTokenBO objDraraRaTokenBO, DatabaseMethodAttribute metodoATR)
        {
            // Set to padre only after every record has been mapped into a row.
            IOBJ objeto = null;

            // The connection for the caller's token is disposed when this using block ends, after
            // the finally below has disposed the command.
            using (SqlConnection sqlCnn = SqldatabaseSingleton.GetConexion(objDraraRaTokenBO))
            {
                // The command uses padre's key with BuscarRenglones to select its detail rows.
                SqlCommand sqlCmd =
                    Instancia.ArmarSqlCommandFromObject(SqlCommandOperation.BuscarRenglones, padre, sqlCnn, false);

                try
                {
                    SqlDataReader dr = sqlCmd.ExecuteReader();

                    // This check comes before padre.Renglones is touched, so on an empty result
                    // the caller gets null and padre keeps whatever rows it already had.
                    if (Equals(dr, null) || !dr.HasRows)
                    {
                        return null;
                    }

                    // Starts the parent from an empty row list, so rows it held before the call
                    // are discarded rather than merged with the new ones.
                    padre.Renglones = new ListaRenglonesBO<IOBJRGL>();

                    while (dr.Read())
                    {
                        // Each record gets a fresh row object from OBJRGL's public parameterless
                        // constructor, which the new() constraint guarantees exists.
                        IOBJRGL renglon =
                            (IOBJRGL)typeof(OBJRGL).GetConstructor(Type.EmptyTypes).Invoke(new object[0] {});
                        // The object returned by ArmarObjetoFromDr, filled from the current
                        // record's columns, is the one added to the parent.
                        renglon = Instancia.ArmarObjetoFromDr(renglon, dr, false);

                        padre.AgregarListaRenglones(renglon);
                    }

                    objeto = padre;
                    dr.Dispose();
                }
                catch (InvalidOperationException ex)
                {
                    // Failures while reading or mapping rows reach WCF clients as an
                    // ExcepcionDataReflection fault.
                    throw new FaultException<DrararaDataExcepcion>
                        (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataReflection, ex), "Excepción WCF en ObtenerListaDelObjeto()");
                }
                catch (SqlException ex)
                {
                    int codigoError = ex.Number;
                    switch (codigoError)
                    {
                        // SqlClient timeout number; all other SQL errors map to ExcepcionData.
                        case (-2):
                            throw new FaultException<DrararaDataExcepcion>
                                (new DrararaDataExcepcion(DataExcepcion.ExcepcionDataTimeOutOperacion, ex), "Excepción WFC en ObtenerListaDelObjeto()");
                        default:
                            throw new FaultException<DrararaDataExcepcion>
                                (new DrararaDataExcepcion(DataExcepcion.ExcepcionData, ex), "Excepción WFC en ObtenerListaDelObjeto()");
                    }
                }
                finally
                {
                    // Runs on the early null return and when a fault is thrown as well, so the
                    // command is disposed on every path before the using block disposes the
                    // connection.
                    IDisposable objSqlCmd = sqlCmd;
                    if (objSqlCmd != null)
                    {
                        objSqlCmd.Dispose();
                    }
                }
            }
            return objeto;
        }

        #endregion

        #endregion
    }
}
