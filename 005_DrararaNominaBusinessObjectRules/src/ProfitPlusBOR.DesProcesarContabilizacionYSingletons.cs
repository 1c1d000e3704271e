/*
 * Reverses the accounting posting of payroll receipts, answers small account lookups, and provides
 * thin adapters over DataEstatica for several business object types. DesProcesar checks the
 * connection, fetches the posted voucher from the voucher service and marks it deleted. It can
 * then run the stored procedure that unmarks receipts and reset the company's last posting date,
 * all inside a new snapshot transaction scope. The account helpers query sccuenta through
 * GenericoBO.ObtenerGenericoContab, while ObtenerRecibos and ObtenerListaReglas build SQL in a
 * GenericoBO's Query and run it with ObtenerDataset. The Armar methods turn a first, last, next or
 * previous request into a key and then load the full object by that key; ArmarActualizar deletes
 * or saves depending on the object's Estado.
 */
using System;
using System.Data;
using System.Transactions;
using Drarara.BusinessObject;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.BusinessObject.ComprobanteDiarioServices;
using Drarara.Nomina.BusinessObject.ContabilizacionServices;
using Drarara.Nomina.Data;
using System.Collections;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using System.Text;
using System.Data.SqlClient;
using BaseBO = Drarara.Nomina.BusinessObject.BaseBO;
using GeneralBO = Drarara.Nomina.BusinessObject.GeneralBO;
using DrararaTokenBO = Drarara.Nomina.BusinessObject.DrararaTokenBO;
using DataBaseBO = Drarara.Nomina.BusinessObject.DataBaseBO;
using GeneralBOMetodos = Drarara.Nomina.BusinessObject.GeneralBOMetodos;
using ContabilizacionBO = Drarara.Nomina.BusinessObject.ContabilizacionBO;
using ParametrosEmpresaBO = Drarara.Nomina.BusinessObject.ParametrosEmpresaBO;
using GenericoBO = Drarara.Nomina.BusinessObject.GenericoBO;
using DrararaTokenBOXml = Drarara.BusinessObject.DrararaTokenBOXml;
using PK_ParametrosEmpresaBO = Drarara.Nomina.BusinessObject.PK_ParametrosEmpresaBO;


namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        /// <summary>
        /// Returns true when at least one sccuenta row has co_cue equal to the given code. Trailing
        /// spaces are trimmed and single quotes doubled before the code enters the SQL text, so
        /// "1101 " matches the row for "1101". A null strCuenta throws at TrimEnd before any query
        /// runs.
        /// </summary>
        public static bool ValidarCuenta(string strCuenta, DrararaTokenBO objDrararaToken)
        {
            var gen = new GenericoBO() { TokenActual = objDrararaToken };
            bool estaCuenta = false;
            var sql = new StringBuilder();

            sql.Append("SELECT co_cue FROM sccuenta where co_cue = '" + strCuenta.TrimEnd().Replace("'", "''") + "'");

            DataTable dsCuenta = gen.ObtenerGenericoContab(sql);


            if (dsCuenta.Rows.Count > 0)
            {
                estaCuenta = true;
            }
            return estaCuenta;
        }

        /// <summary>
        /// Reads the man_aux flag of one account, trimming and quoting the code the same way as
        /// ValidarCuenta. An account that does not exist also returns false, so a missing account
        /// and a flag that is off look the same here; ValidarCuenta tells them apart.
        /// </summary>
        public static bool ObtenerMan_AuxCuenta(string strCuenta, DrararaTokenBO objDrararaToken)
        {
            var gen = new GenericoBO() { TokenActual = objDrararaToken };
            bool man_aux = false;
            var sql = new StringBuilder();

            sql.Append("SELECT man_aux FROM sccuenta where co_cue = '" + strCuenta.TrimEnd().Replace("'", "''") + "'");

            DataTable dsManAux = gen.ObtenerGenericoContab(sql);


            if (dsManAux.Rows.Count > 0)
            {
                // Only the first row is read. Convert.ToBoolean turns a bit or number into a bool
                // (1 gives true, 0 gives false), but a NULL column arrives as DBNull, which it
                // cannot convert, so it throws InvalidCastException.
                man_aux = Convert.ToBoolean(dsManAux.Rows[0][0]);
            }
            return man_aux;
        }

        /// <summary>
        /// Returns a two-element array for one account: element 0 is man_adi as the raw column
        /// value and element 1 is co_tab as a string. If the account is not found, both elements
        /// stay null. For a found account with a NULL co_tab, element 1 is the empty string,
        /// because DBNull.ToString() returns "".
        /// </summary>
        public static object[] ObtenerMan_AdiCuenta(string strCuenta, DrararaTokenBO objDrararaToken)
        {
            var gen = new GenericoBO() { TokenActual = objDrararaToken };
            object[] datos = new object[2];
            var sql = new StringBuilder();

            sql.Append("SELECT man_adi, co_tab FROM sccuenta where co_cue = '" + strCuenta.TrimEnd().Replace("'", "''") + "'");

            DataTable dsManAux = gen.ObtenerGenericoContab(sql);


            if (dsManAux.Rows.Count > 0)
            {
                datos[0] = dsManAux.Rows[0][0];
                datos[1] = dsManAux.Rows[0][1].ToString();
            }
            return datos;
        }

        /// <summary>
        /// Undoes the accounting posting described by objContabilizacion and returns true once the
        /// transaction scope has been completed. It returns false without changing anything when
        /// Numcom is 0 or Feccom is 1900-01-01, the same pair ObtenerRecibos uses for receipts with
        /// no voucher. An exception thrown inside the scope skips Complete, so the work enlisted in
        /// the scope is rolled back.
        /// </summary>
        public static bool DesProcesar(
             ContabilizacionBO objContabilizacion,
             DrararaTokenBO ObjDrararaTokenBO)
        {
            // Verifica la conexion a contabilidad y recibos
            var generico = new GenericoBO();

            // BaseBO.objDrararaTokenBO is a static field shared by all BaseBO-based objects, so
            // the token written here is seen by every later use of that field in the process, not
            // only by this call.
            BaseBO.objDrararaTokenBO = ObjDrararaTokenBO;
            generico.TokenActual = ObjDrararaTokenBO;
            generico.TestConexion(1);
            BaseBO.objDrararaTokenBO = ObjDrararaTokenBO;

            var comp = new ComprobanteDiarioBO();
            var comprobanteDiario_Service = new ComprobanteDiario();
            // The voucher service calls exchange serialized objects: keys go in through Serializar
            // and replies come back through Deserializar. The service carries the accounting token
            // from CrearTokenContab wrapped in DrararaTokenBOXml.
            comprobanteDiario_Service.DrararaTokenBOXmlValue = new DrararaTokenBOXml(generico.CrearTokenContab());

            // A voucher number of 0 means there is no voucher to reverse, so control falls through
            // to return false.
            if (objContabilizacion.Numcom != 0)
            {
                // 1900-01-01 is the empty-date value. The comparison uses Equals on the full
                // DateTime, so a Feccom holding that date with a non-zero time is not treated as
                // empty.
                if (!objContabilizacion.Feccom.Equals(new DateTime(1900, 1, 1)))
                {
                    // The voucher is found by number and issue date together, both copied from
                    // objContabilizacion into the key.
                    comp.Pk_Comp_Num = objContabilizacion.Numcom;
                    comp.Pk_Fecha_Emision = objContabilizacion.Feccom;
                    // Ejecuto todas las sentencias dentro de una transaccion.

                    var opcionDelegate = default(TransactionOptions);
                    // Snapshot isolation gives the reads in this scope one consistent version of
                    // the data while other sessions keep writing. The database must have snapshot
                    // isolation allowed, or the first statement run under it fails.
                    opcionDelegate.IsolationLevel = System.Transactions.IsolationLevel.Snapshot;
                    // TransactionScope treats a zero timeout as no time limit, so a slow unmark or
                    // update is not cut off by the scope.
                    opcionDelegate.Timeout = TimeSpan.Zero;
                    // RequiresNew opens a fresh transaction even inside a caller's transaction, so
                    // this reversal commits or rolls back apart from any outer work.
                    using (TransactionScope scope = new TransactionScope(TransactionScopeOption.RequiresNew, opcionDelegate))
                    {
                        bool noExiste = false;
                        try
                        {
                            // An exception while fetching the voucher is taken to mean it is no
                            // longer in accounting; the rollback still goes on to unmark receipts,
                            // so a voucher deleted by hand does not block unmarking. A service that
                            // cannot be reached says nothing about the voucher, so that stops the
                            // rollback before anything is changed.
                            comp = new GeneralBOMetodos().Deserializar<ComprobanteDiarioBO>(comprobanteDiario_Service.ObtenerObjeto(new GeneralBOMetodos().Serializar(new PK_ComprobanteBO(comp))));
                        }
                        catch (System.Net.WebException)
                        {
                            throw;
                        }
                        catch (Exception)
                        {
                            noExiste = true;
                        }

                        // Only a voucher that was actually fetched is marked Eliminado and sent
                        // back through Actualizar. When the lookup failed, the steps below still
                        // run.
                        if (!noExiste)
                        {
                            comp.Estado = Drarara.BusinessObject.GeneralBO.Estado.Eliminado;
                            // The reply is deserialized as object[], and its contents are not used
                            // here.
                            new GeneralBOMetodos().Deserializar<object[]>(comprobanteDiario_Service.Actualizar(new GeneralBOMetodos().Serializar(comp)));
                        }

                        // pDesmarcarRecibos runs only when Marcar is set, and it receives the same
                        // voucher number and date used for the voucher lookup.
                        if (objContabilizacion.Marcar)
                        {
                            generico.TokenActual = ObjDrararaTokenBO;
                            // The date is first assigned to a smalldatetime variable from
                            // ObtenerFechaSql, then both values are passed by name. For Numcom
                            // 1234 the batch ends in "EXEC pDesmarcarRecibos @iNumcom = 1234,
                            // @sdFeccom=@fechaCon". A new StringBuilder replaces any text already
                            // in generico.Query.
                            generico.Query = new StringBuilder("declare @fechaCon smalldatetime;\r\n                                                                select @fechaCon = " + GeneralBOMetodos.ObtenerFechaSql(objContabilizacion.Feccom) + " EXEC pDesmarcarRecibos @iNumcom = " + objContabilizacion.Numcom + ", @sdFeccom=@fechaCon");
                            // The returned DataSet is ignored; ObtenerDataset is used only to run
                            // the batch.
                            generico.ObtenerDataset();
                        }

                        if (objContabilizacion.Act_Ultf)
                        {
                            // ObtenerPrimero with an empty key returns the first
                            // ParametrosEmpresaBO record, whose Fec_Cont is overwritten below.
                            var param = ObtenerPrimero<PK_ParametrosEmpresaBO, ParametrosEmpresaBO>(new PK_ParametrosEmpresaBO(), ObjDrararaTokenBO);
                            // Setting Length to 0 keeps the same StringBuilder but drops the
                            // unmark batch, so that batch is not sent a second time together with
                            // this select.
                            generico.Query.Length = 0;
                            generico.Query.Append("select max(fec_emis) as fecha from snintegra where procesado = 1");
                            // Only integration rows with procesado = 1 count. After the unmark
                            // step, the newest of those becomes the last posting date.
                            var dt = generico.ObtenerDataset().Tables[0];
                            // The last posting date is reset to the newest processed integration
                            // date. If no row comes back the current time is used. A NULL max
                            // still returns one row, and it also falls back to the current time.
                            param.Fec_Cont = dt.Rows.Count > 0 && dt.Rows[0]["fecha"] != DBNull.Value ? Convert.ToDateTime(dt.Rows[0]["fecha"].ToString()) : DateTime.Now;
                            param.Estado = GeneralBO.Estado.Modificado;
                            // The parameters are saved while the scope is still open, before
                            // Complete is called.
                            Actualizar<ParametrosEmpresaBO, DataBaseBO>(param, ObjDrararaTokenBO);
                        }
                        /* FIN ACTUALIZAR LA ULTIMA FECHA CONTABLE */

                        scope.Complete();
                    }
                    // Reached only after Complete ran and the scope was disposed without an
                    // exception.
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Obtiene un dataTable con los recibos correspondientes a los filtros seleccionados.
        /// </summary>
        /// <param name="objContabilizacion"></param>
        /// <param name="ObjDrararaTokenBO"></param>
        /// <returns></returns>
        private static DataTable ObtenerRecibos(ContabilizacionBO objContabilizacion, DrararaTokenBO ObjDrararaTokenBO)
        {
            // Each receipt is returned once, with num holding its count of SNNOMI lines. The inner
            // joins drop any receipt that lacks a contract, an SNNOMI line, an employee, or a
            // payroll generation whose fec_fin is on or before the contract's fec_ult.
            var obj = new GenericoBO();
            //QUERY PARA VERIFICAR DE MANERA INNER LA EXISTENCIA DE FILAS EN SNNOMI Y SNCONC
            obj.Query.Append("SELECT R.reci_num, count(N.reng_num) AS num, R.FEC_EMIS, E.nombre_completo, E.cod_emp, E.co_ubicacion, R.co_depart, R.co_cont\r\n                                      FROM SNRECIBO R \r\n                                      inner join sncont CO on CO.co_cont = R.co_cont inner join SNNOMI N ON (R.reci_num = N.reci_num ) INNER JOIN sngennomi gn on N.co_cont = gn.co_cont and N.fec_emis = gn.fec_emis and gn.fec_fin <= CO.fec_ult inner join snemple E On (R.cod_emp = E.cod_emp) ");
            // BETWEEN is inclusive at both ends, so receipts issued on Desde and on Hasta are both
            // included. Both dates pass through ObtenerFechaSql.
            obj.Query.Append(" WHERE R.FEC_EMIS BETWEEN " + GeneralBOMetodos.ObtenerFechaSql(objContabilizacion.Desde));
            obj.Query.Append(" AND " + GeneralBOMetodos.ObtenerFechaSql(objContabilizacion.Hasta));
            // An empty or null bound leaves that side of the contract range open. The comparison
            // is on strings, so with bounds '1' to '5' the code '10' is included.
            if (!string.IsNullOrEmpty(objContabilizacion.Co_Cont_Desde))
                obj.Query.Append(" AND R.co_cont >= '" + objContabilizacion.Co_Cont_Desde.Replace("'", "''") + "'");

            if (!string.IsNullOrEmpty(objContabilizacion.Co_Cont_Hasta))
                obj.Query.Append(" AND R.co_cont <= '" + objContabilizacion.Co_Cont_Hasta.Replace("'", "''") + "'");

            // Docnoint keeps only receipts with no voucher, using the same 1900-01-01 and 0 pair
            // that DesProcesar refuses to reverse.
            if (objContabilizacion.Docnoint)
                obj.Query.Append(" AND (R.feccom = '01/01/1900' AND R.numcom = 0)");

            // Every selected column apart from the count is in GROUP BY, so each receipt gives one
            // row. Rows come out ordered by issue date, then receipt number.
            obj.Query.Append(" GROUP BY R.reci_num,R.FEC_EMIS, E.nombre_completo, E.cod_emp, E.co_ubicacion, R.co_depart, R.co_cont ORDER BY R.FEC_EMIS ASC, R.reci_num ASC ");
            obj.TokenActual = ObjDrararaTokenBO;
            obj.IsMasterProfit = false;
            DataTable dt = obj.ObtenerDataset().Tables[0];

            // An empty result returns null instead of an empty table, so callers must test for
            // null before reading Rows.
            if (dt.Rows.Count > 0)
                return dt;

            return null;
        }

        /// <summary>
        /// Retorna la lista de reglas dependiendo si son para saldos en negativo o positivo.
        /// </summary>
        /// <param name="objContabilizacion"></param>
        /// <param name="ObjDrararaTokenBO"></param>
        /// <param name="tipo">Valores 'EGRESO' o 'INGRESO'</param>
        /// <returns></returns>
        private static Hashtable ObtenerListaReglas(ContabilizacionBO objContabilizacion, DrararaTokenBO ObjDrararaTokenBO, string tipo)
        {
            // Maps each co_reg to its debehaber value, both as strings.
            Hashtable listaReglas = new Hashtable();

            var obj = new GenericoBO();
            obj.TokenActual = ObjDrararaTokenBO;
            obj.Query.Append("Select r.co_reg, r.debehaber");
            obj.Query.Append(" from snregla_int R");
            // A null tipo becomes the empty string, and quotes are doubled; with "EGRESO" the
            // filter reads r.TIPO = 'EGRESO'.
            obj.Query.AppendFormat(" where r.TIPO = '{0}'", (tipo ?? string.Empty).Replace("'", "''"));

            DataTable dt = obj.ObtenerDataset().Tables[0];

            if (dt.Rows.Count > 0)
            {
                foreach (DataRow fila in dt.Rows)
                {
                    // Hashtable.Add throws ArgumentException if the same co_reg appears twice for
                    // one tipo. A NULL debehaber is stored as "".
                    listaReglas.Add(fila["co_reg"].ToString(), fila["debehaber"].ToString());
                }
            }

            // No matching rules gives an empty Hashtable, not null, unlike ObtenerRecibos.
            return listaReglas;
        }

        #region Metodos para adaptar los Singletons
        /// <summary>
        /// Each ArmarObtenerObjeto loads one record by its key through DataEstatica. The navigation
        /// variants first ask DataEstatica for a key (first, last, next or previous relative to the
        /// key passed in) and then load the record for that key.
        /// </summary>
        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ConstanteBO ArmarObtenerObjeto(PK_ConstanteBO objPk_ConstanteBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ConstanteBO constanteBO = new ConstanteBO();
            constanteBO = DataEstatica.ObtenerObjeto<PK_ConstanteBO, ConstanteBO>(objPk_ConstanteBO, ObjDrararaTokenBO);
            return constanteBO;
        }

        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ConstanteBO ArmarObtenerPrimero(PK_ConstanteBO objPk_ConstanteBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ConstanteBO constanteBO = new ConstanteBO();
            // The navigation call returns only a key. The second call uses that key to load the
            // full ConstanteBO.
            objPk_ConstanteBO = DataEstatica.ObtenerPrimero<PK_ConstanteBO, ConstanteBO>(objPk_ConstanteBO, ObjDrararaTokenBO);
            constanteBO = DataEstatica.ObtenerObjeto<PK_ConstanteBO, ConstanteBO>(objPk_ConstanteBO, ObjDrararaTokenBO);
            return constanteBO;
        }

        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ConstanteBO ArmarObtenerUltimo(PK_ConstanteBO objPk_ConstanteBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ConstanteBO constanteBO = new ConstanteBO();
            objPk_ConstanteBO = DataEstatica.ObtenerUltimo<PK_ConstanteBO, ConstanteBO>(objPk_ConstanteBO, ObjDrararaTokenBO);
            constanteBO = DataEstatica.ObtenerObjeto<PK_ConstanteBO, ConstanteBO>(objPk_ConstanteBO, ObjDrararaTokenBO);
            return constanteBO;
        }

        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ConstanteBO ArmarObtenerSiguiente(PK_ConstanteBO objPk_ConstanteBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ConstanteBO constanteBO = new ConstanteBO();
            objPk_ConstanteBO = DataEstatica.ObtenerSiguiente<PK_ConstanteBO, ConstanteBO>(objPk_ConstanteBO, ObjDrararaTokenBO);
            constanteBO = DataEstatica.ObtenerObjeto<PK_ConstanteBO, ConstanteBO>(objPk_ConstanteBO, ObjDrararaTokenBO);
            return constanteBO;
        }

        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ConstanteBO ArmarObtenerAnterior(PK_ConstanteBO objPk_ConstanteBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            ConstanteBO constanteBO = new ConstanteBO();
            objPk_ConstanteBO = DataEstatica.ObtenerAnterior<PK_ConstanteBO, ConstanteBO>(objPk_ConstanteBO, ObjDrararaTokenBO);
            constanteBO = DataEstatica.ObtenerObjeto<PK_ConstanteBO, ConstanteBO>(objPk_ConstanteBO, ObjDrararaTokenBO);
            return constanteBO;
        }

        /// <summary>
        /// Writes a ConstanteBO according to its Estado: Eliminado deletes the stored row, and any
        /// other state saves it. The DataBaseBO is filled only by Salvar through ref; on delete it
        /// is returned as freshly created.
        /// </summary>
        private static DataBaseBO ArmarActualizar(ConstanteBO objConstanteBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO data = new DataBaseBO();
            if (objConstanteBO.Estado == GeneralBO.Estado.Eliminado)
            {
                // The delete key is built from Original, not from the object's current field
                // values.
                DataEstatica.Borrar<PK_ConstanteBO, ConstanteBO>(
                    new PK_ConstanteBO(objConstanteBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<ConstanteBO>(objConstanteBO, ObjDrararaTokenBO, ref data, true);
            }
            return data;
        }

        private static AriBO ArmarObtenerObjeto(PK_AriBO objPk_AriBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            var ariBO = DataEstatica.ObtenerObjeto<PK_AriBO, AriBO>(objPk_AriBO, ObjDrararaTokenBO);
            return ariBO;
        }

        /// <summary>
        /// Same two-step lookup for AriBO: a key from the navigation call, then the record loaded
        /// by that key.
        /// </summary>
        private static AriBO ArmarObtenerPrimero(PK_AriBO objPk_AriBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_AriBO = DataEstatica.ObtenerPrimero<PK_AriBO, AriBO>(objPk_AriBO, ObjDrararaTokenBO);
            var ariBO = DataEstatica.ObtenerObjeto<PK_AriBO, AriBO>(objPk_AriBO, ObjDrararaTokenBO);
            return ariBO;
        }

        private static AriBO ArmarObtenerUltimo(PK_AriBO objPk_AriBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_AriBO = DataEstatica.ObtenerUltimo<PK_AriBO, AriBO>(objPk_AriBO, ObjDrararaTokenBO);
            var ariBO = DataEstatica.ObtenerObjeto<PK_AriBO, AriBO>(objPk_AriBO, ObjDrararaTokenBO);
            return ariBO;
        }

        private static AriBO ArmarObtenerSiguiente(PK_AriBO objPk_AriBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_AriBO = DataEstatica.ObtenerSiguiente<PK_AriBO, AriBO>(objPk_AriBO, ObjDrararaTokenBO);
            var ariBO = DataEstatica.ObtenerObjeto<PK_AriBO, AriBO>(objPk_AriBO, ObjDrararaTokenBO);
            return ariBO;
        }

        private static AriBO ArmarObtenerAnterior(PK_AriBO objPk_AriBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            objPk_AriBO = DataEstatica.ObtenerAnterior<PK_AriBO, AriBO>(objPk_AriBO, ObjDrararaTokenBO);
            var ariBO = DataEstatica.ObtenerObjeto<PK_AriBO, AriBO>(objPk_AriBO, ObjDrararaTokenBO);
            return ariBO;
        }

        /// <summary>
        /// Same rule as the ConstanteBO overload: Eliminado deletes by the key from Original, and
        /// anything else is saved, filling dataBase through ref.
        /// </summary>
        private static DataBaseBO ArmarActualizar(AriBO objAriBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO dataBase = new DataBaseBO();
            if (objAriBO.Estado == GeneralBO.Estado.Eliminado)
                DataEstatica.Borrar<PK_AriBO, AriBO>(new PK_AriBO(objAriBO.Original), ObjDrararaTokenBO);
            else
                DataEstatica.Salvar(objAriBO, ObjDrararaTokenBO, ref dataBase, true);
            return dataBase;
        }

        private static TipoAusenciaBO ArmarObtenerObjeto(PK_TipoAusenciaBO objPk_TipoAusenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TipoAusenciaBO tipoAusenciaBO = new TipoAusenciaBO();
            tipoAusenciaBO = DataEstatica.ObtenerObjeto<PK_TipoAusenciaBO, TipoAusenciaBO>(objPk_TipoAusenciaBO, ObjDrararaTokenBO);
            return tipoAusenciaBO;
        }

        /// <summary>
        /// Same two-step lookup for TipoAusenciaBO: first key, then the record for it.
        /// </summary>
        private static TipoAusenciaBO ArmarObtenerPrimero(PK_TipoAusenciaBO objPk_TipoAusenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TipoAusenciaBO tipoAusenciaBO = new TipoAusenciaBO();
            objPk_TipoAusenciaBO = DataEstatica.ObtenerPrimero<PK_TipoAusenciaBO, TipoAusenciaBO>(objPk_TipoAusenciaBO, ObjDrararaTokenBO);
            tipoAusenciaBO = DataEstatica.ObtenerObjeto<PK_TipoAusenciaBO, TipoAusenciaBO>(objPk_TipoAusenciaBO, ObjDrararaTokenBO);
            return tipoAusenciaBO;
        }

        private static TipoAusenciaBO ArmarObtenerUltimo(PK_TipoAusenciaBO objPk_TipoAusenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TipoAusenciaBO tipoAusenciaBO = new TipoAusenciaBO();
            objPk_TipoAusenciaBO = DataEstatica.ObtenerUltimo<PK_TipoAusenciaBO, TipoAusenciaBO>(objPk_TipoAusenciaBO, ObjDrararaTokenBO);
            tipoAusenciaBO = DataEstatica.ObtenerObjeto<PK_TipoAusenciaBO, TipoAusenciaBO>(objPk_TipoAusenciaBO, ObjDrararaTokenBO);
            return tipoAusenciaBO;
        }

        private static TipoAusenciaBO ArmarObtenerSiguiente(PK_TipoAusenciaBO objPk_TipoAusenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TipoAusenciaBO tipoAusenciaBO = new TipoAusenciaBO();
            objPk_TipoAusenciaBO = DataEstatica.ObtenerSiguiente<PK_TipoAusenciaBO, TipoAusenciaBO>(objPk_TipoAusenciaBO, ObjDrararaTokenBO);
            tipoAusenciaBO = DataEstatica.ObtenerObjeto<PK_TipoAusenciaBO, TipoAusenciaBO>(objPk_TipoAusenciaBO, ObjDrararaTokenBO);
            return tipoAusenciaBO;
        }

        private static TipoAusenciaBO ArmarObtenerAnterior(PK_TipoAusenciaBO objPk_TipoAusenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TipoAusenciaBO tipoAusenciaBO = new TipoAusenciaBO();
            objPk_TipoAusenciaBO = DataEstatica.ObtenerAnterior<PK_TipoAusenciaBO, TipoAusenciaBO>(objPk_TipoAusenciaBO, ObjDrararaTokenBO);
            tipoAusenciaBO = DataEstatica.ObtenerObjeto<PK_TipoAusenciaBO, TipoAusenciaBO>(objPk_TipoAusenciaBO, ObjDrararaTokenBO);
            return tipoAusenciaBO;
        }

        /// <summary>
        /// Eliminado deletes by the Original key and every other Estado saves. Only the save path
        /// fills the returned DataBaseBO.
        /// </summary>
        private static DataBaseBO ArmarActualizar(TipoAusenciaBO objTipoAusenciaBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            DataBaseBO dataBase = new DataBaseBO();
            if (objTipoAusenciaBO.Estado == GeneralBO.Estado.Eliminado)
            {
                DataEstatica.Borrar<PK_TipoAusenciaBO, TipoAusenciaBO>(new PK_TipoAusenciaBO(objTipoAusenciaBO.Original), ObjDrararaTokenBO);
            }
            else
            {
                DataEstatica.Salvar<TipoAusenciaBO>(objTipoAusenciaBO, ObjDrararaTokenBO, ref dataBase, true);
            }
            return dataBase;
        }

        /// <summary>
        /// Unlike the other types, RelacionesXGrupoBO gets a second pass: ObtenerListasDelObjeto
        /// takes the loaded object and returns it with its child lists filled, and that result is
        /// what the caller receives.
        /// </summary>
        private static Drarara.Nomina.BusinessObject.RelacionesXGrupoBO ArmarObtenerObjeto(Drarara.Nomina.BusinessObject.PK_RelacionesXGrupoBO objPk_RelacionesXGrupo, Drarara.Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            Drarara.Nomina.BusinessObject.RelacionesXGrupoBO objRelacionesXGrupo = new Drarara.Nomina.BusinessObject.RelacionesXGrupoBO();
            objRelacionesXGrupo = Drarara.Nomina.Data.DataEstatica.ObtenerObjeto<Drarara.Nomina.BusinessObject.PK_RelacionesXGrupoBO, Drarara.Nomina.BusinessObject.RelacionesXGrupoBO>(objPk_RelacionesXGrupo, ObjDrararaTokenBO);
            objRelacionesXGrupo = Drarara.Nomina.Data.DataEstatica.ObtenerListasDelObjeto<Drarara.Nomina.BusinessObject.RelacionesXGrupoBO>(objRelacionesXGrupo, ObjDrararaTokenBO);
            return objRelacionesXGrupo;
        }

        /// <summary>
        /// Navigates to the first key, loads that record, then fills its child lists with
        /// ObtenerListasDelObjeto.
        /// </summary>
        private static Drarara.Nomina.BusinessObject.RelacionesXGrupoBO ArmarObtenerPrimero(Drarara.Nomina.BusinessObject.PK_RelacionesXGrupoBO objPk_RelacionesXGrupoBO, Drarara.Nomina.BusinessObject.DrararaTokenBO ObjDrararaTokenBO)
        {
            Drarara.Nomina.BusinessObject.RelacionesXGrupoBO objRelacionesXGrupoBO = new Drarara.Nomina.BusinessObject.RelacionesXGrupoBO();
            objPk_RelacionesXGrupoBO = Drarara.Nomina.Data.DataEstatica.ObtenerPrimero<Drarara.Nomina.BusinessObject.PK_RelacionesXGrupoBO, Drarara.Nomina.BusinessObject.RelacionesXGrupoBO>(objPk_RelacionesXGrupoBO, ObjDrararaTokenBO);
            objRelacionesXGrupoBO = Drarara.Nomina.Data.DataEstatica.ObtenerObjeto<Drarara.Nomina.BusinessObject.PK_RelacionesXGrupoBO, Drarara.Nomina.BusinessObject.RelacionesXGrupoBO>(objPk_RelacionesXGrupoBO, ObjDrararaTokenBO);
            objRelacionesXGrupoBO = Drarara.Nomina.Data.DataEstatica.ObtenerListasDelObjeto<Drarara.Nomina.BusinessObject.RelacionesXGrupoBO>(objRelacionesXGrupoBO, ObjDrararaTokenBO);
            return objRelacionesXGrupoBO;
        }
        #endregion
    }
}
