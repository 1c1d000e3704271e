/*
 * Generates, closes and reopens social-benefit runs, and holds helpers that save
 * configuration-field rows and load integration rules. Loading a run passes the PK to
 * ProcesarGenerico together with the names of an assembly step and a data step, then passes the
 * result through a "ReiniciarObjetoViejo" step. Generar rebuilds the run's detail rows from the
 * benefits that are active, belong to employees in the listed statuses and are due by the run's
 * emission date; it saves nothing. CerrarReabrir then flips the run's closed flag inside one
 * transaction and saves the run. On close, Cerrar moves each listed benefit's next payment date
 * forward by its frequency; on reopen, Reabrir first checks that the run may be reopened and then
 * moves the dates back.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {

        #region Funciones Para Armar Objeto

        /// <summary>
        /// Funcion para obtener un registro de base de datos
        /// </summary>
        /// <param name="objPk_GenBeneficioSocialBO">Objeto PK del Id a buscar</param>
        /// <param name="buscarRenglones">Indica si desea buscar los renglones asociados</param>
        /// <param name="ObjDrararaTokenBO">Token con datos de la conexion</param>
        /// <returns>Devuelve el objeto obtenido</returns>
        public static GenBeneficioSocialBO ObtenerObjetoOrq(
            PK_GenBeneficioSocialBO objPk_GenBeneficioSocialBO,
            Boolean buscarRenglones,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            GenBeneficioSocialBO rBase;
            // The flag only chooses which assembly step name is passed, either with rows or
            // without them; both branches pass the same "ObtenerObjeto" data step and the same PK
            // and token.
            if (buscarRenglones)
            {
                rBase = ProcesarGenerico<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO, "ArmarObtenerObjeto", "ObtenerObjeto");
            }
            else
            {
                rBase = ProcesarGenerico<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO, "ArmarObtenerObjetoSinRenglones", "ObtenerObjeto");
            }
            // The loaded object passes through the "ReiniciarObjetoViejo" step before it is
            // returned. CerrarReabrir calls the method of that name directly after it saves.
            rBase = ProcesarGenerico<GenBeneficioSocialBO>(rBase, "ReiniciarObjetoViejo");
            return rBase;
        }

        /// <summary>
        /// Armar la consulta para obtener un objeto completo sin sus renglones
        /// </summary>
        /// <param name="objPk_GenBeneficioSocialBO">Objeto PK del Id a buscar</param>
        /// <param name="ObjDrararaTokenBO">Token con datos de la conexion</param>
        /// <returns>Devuelve el objeto completo</returns>
        private static GenBeneficioSocialBO ArmarObtenerObjetoSinRenglones(
            PK_GenBeneficioSocialBO objPk_GenBeneficioSocialBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            GenBeneficioSocialBO rBase = new GenBeneficioSocialBO();
            // DataEstatica.ObtenerObjeto reads the record that matches the PK, and its return
            // value replaces the new instance created just above, so the method returns that
            // result.
            rBase = DataEstatica.ObtenerObjeto<PK_GenBeneficioSocialBO, GenBeneficioSocialBO>(objPk_GenBeneficioSocialBO, ObjDrararaTokenBO);
            return rBase;
        }

        #endregion


        #region Funciones para ejecutar proceso

        /// <summary>
        /// Fills the detail rows of the object it receives, then returns that same instance without
        /// saving it. Saving is left to the caller, and CerrarReabrir is what later acts on these
        /// rows.
        /// </summary>
        public static GenBeneficioSocialBO Generar(GenBeneficioSocialBO objGenBeneficioSocialBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            //Numero de hijo
            Int32 NumeroHijo = 0;
            DataTable dt = new DataTable();

            //Obtener la lista de beneficios sociales por generar
            dt = ObtenerListaBeneficiosSociales(objGenBeneficioSocialBO, ObjDrararaTokenBO);

            // When nothing is pending, the existing rows are left untouched and a business
            // exception with code 5000 is thrown.
            if (dt.Rows.Count != 0)
            {
                //Limpiar lista de renglones
                if (objGenBeneficioSocialBO.NumeroDeHijos() > 0)
                {
                    // Old rows are removed only once new ones are known to exist, so the run ends
                    // up holding exactly the latest query result instead of appending to earlier
                    // rows.
                    objGenBeneficioSocialBO.Eliminar_TodosRenglones();
                }

                //Recorrer cada registro obtenido 
                //y almacenarlo en un renglon
                foreach (DataRow dr in dt.Rows)
                {
                    GenBeneficioSocialRenglonesBO renglon = new GenBeneficioSocialRenglonesBO();

                    // co_bensocial, co_tipobensoc, cod_emp, monto, nombre and proximopago are cast
                    // directly, so a DBNull in any of them throws InvalidCastException and stops
                    // the whole generation.
                    renglon.Co_BenSocial = (String)dr["co_bensocial"];

                    if (dr["co_empserv"].Equals(DBNull.Value))
                        renglon.Co_EmpServ = string.Empty;
                    else
                        renglon.Co_EmpServ = ((String)dr["co_empserv"]).TrimEnd(new char[]{});


                    renglon.Co_TipoBenSoc = ((String)dr["co_tipobensoc"]).TrimEnd(new char[] { });
                    renglon.Cod_Emp = (String)dr["cod_emp"];
                    renglon.Monto = (Decimal)dr["monto"];
                    renglon.Nombre = (String)dr["nombre"];
                    // The row's emission date is the benefit's proximopago, the same due date the
                    // query filtered on. It is not taken from the fechaemision column.
                    renglon.FechaEmision = (DateTime)dr["proximopago"];

                    // This and the following optional columns map DBNull to an empty string, so
                    // the row properties never hold DBNull.
                    if (dr["co_ingr"].Equals(DBNull.Value))
                        renglon.Co_Ingr = string.Empty;
                    else
                        renglon.Co_Ingr = (String)dr["co_ingr"];

                    if (dr["cod_ben"].Equals(DBNull.Value))
                        renglon.Cod_Ben = string.Empty;
                    else
                        renglon.Cod_Ben = (String)dr["cod_ben"];

                    if (dr["cod_caja"].Equals(DBNull.Value))
                        renglon.Cod_Caja = string.Empty;
                    else
                        renglon.Cod_Caja = (String)dr["cod_caja"];

                    if (dr["cod_cta"].Equals(DBNull.Value))
                        renglon.Cod_Cta = string.Empty;
                    else
                        renglon.Cod_Cta = (String)dr["cod_cta"];

                    if (dr["cod_suc"].Equals(DBNull.Value))
                        renglon.Cod_Suc = string.Empty;
                    else
                        renglon.Cod_Suc = (String)dr["cod_suc"];

                    if (dr["cheq_num"].Equals(DBNull.Value))
                        renglon.Cheq_Num = string.Empty;
                    else
                        renglon.Cheq_Num = (String)dr["cheq_num"];

                    if (dr["forma_pag"].Equals(DBNull.Value))
                        renglon.Forma_Pag = string.Empty;
                    else
                        renglon.Forma_Pag = (String)dr["forma_pag"];

                    //Agregar Renglon a la lista
                    objGenBeneficioSocialBO.Agregar_ListaRenglones(NumeroHijo, renglon);

                    //Incrementar numero del hijo
                    NumeroHijo++;
                }
            }
            else
            {
                // Code 5000 identifies an empty generation. It is raised before any row is
                // cleared.
                throw new Drarara.Exceptions.Business.DrararaBusinessException("GenBeneficioSocialBOR", "Debe crear un beneficio social, para poder Generar Beneficios Sociales.", 5000);
            }
            return objGenBeneficioSocialBO;
        }

        /// <summary>
        /// Toggles the run: an open run is closed through Cerrar, and a closed one is reopened
        /// through Reabrir. The per-benefit stored-procedure updates, the flag change and the save
        /// all run inside one transaction scope, so a failure at any step leaves none of the
        /// enlisted work committed. The returned object is the same instance that was passed in.
        /// </summary>
        public static GenBeneficioSocialBO CerrarReabrir(GenBeneficioSocialBO objGenBeneficioSocialBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {
            // Required joins an ambient transaction if one exists; TimeSpan(1, 50, 0) allows 1
            // hour 50 minutes before the scope times out.
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new TimeSpan(1, 50, 0)))
            {
                try
                {
                    if (!objGenBeneficioSocialBO.Cerrado)
                    {
                        Cerrar(objGenBeneficioSocialBO, ObjDrararaTokenBO);
                        // The flag changes only after Cerrar returns without throwing, so the
                        // saved record never shows a closed state whose date updates failed.
                        objGenBeneficioSocialBO.Cerrado = true;
                    }
                    else
                    {
                        Reabrir(objGenBeneficioSocialBO, ObjDrararaTokenBO);
                        objGenBeneficioSocialBO.Cerrado = false;
                    }

                    DataBaseBO objDataBaseBO = new DataBaseBO();
                    // Salvar fills objDataBaseBO through the ref parameter, and the next line uses
                    // that object to refresh the run's base data.
                    DataEstatica.Salvar<GenBeneficioSocialBO>(objGenBeneficioSocialBO, ObjDrararaTokenBO, ref objDataBaseBO, true);
                    objGenBeneficioSocialBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
                    objGenBeneficioSocialBO.ReiniciarObjetoViejo();
                    
                }
                catch (Exception ex)
                {
                    // Disposing the scope without Complete rolls back what was enlisted. The
                    // original exception is then rethrown as a plain Exception carrying only its
                    // message, so a DrararaBusinessException such as code 5001 reaches the caller
                    // without its type or stack trace.
                    ts.Dispose();
                    throw new Exception(ex.Message);
                }
                // Complete is reached only when every step succeeded; the commit happens when the
                // using block disposes the scope.
                ts.Complete();
            }

            return objGenBeneficioSocialBO;
        }

        /// <summary>
        /// Requires at least one row. For each row it reads the benefit's frequency, next payment
        /// date and inactive flag, then calls pActualizarCamposGenBeneficioSocial with operation
        /// type 1 and the advanced date. Any failure throws, and the caller's transaction undoes
        /// the earlier rows.
        /// </summary>
        public static Boolean Cerrar(GenBeneficioSocialBO objGenBeneficioSocialBO,
        DrararaTokenBO ObjDrararaTokenBO)
        {
            if (objGenBeneficioSocialBO.NumeroDeHijos() == 0)
            {
                throw new Exception("No hay ningun beneficio social por cerrar.");
            }

            // One GenericoBO is reused for every row's query and stored-procedure call, so Query
            // and ParametrosSql are reassigned on each pass.
            GenericoBO objGenericoBO = new GenericoBO();
            objGenericoBO.NombreSp = "pActualizarCamposGenBeneficioSocial";
            objGenericoBO.TokenActual = ObjDrararaTokenBO;
            objGenericoBO.IsCliente = false;
            objGenericoBO.IsMasterProfit = false;

            GenBeneficioSocialRenglonesBO objGenBeneficioSocialRenglonesBO = null;
            for (Int32 ren = 0; ren < objGenBeneficioSocialBO.NumeroDeHijos(); ren++)
            {
                DateTime proximoPago;
                Boolean inactivo;
                objGenBeneficioSocialRenglonesBO = objGenBeneficioSocialBO.ObtenerRenglon(ren);
                //Hallar la fecha proxima de prestacion
                objGenericoBO.Query = new StringBuilder(@"Select frecuencia, proximopago, inactivo from dbo.snbensocial where co_bensocial = '"
                                                        + objGenBeneficioSocialRenglonesBO.Co_BenSocial.ToString().Replace("'", "''") + "'");

                // The benefit code has single quotes doubled before it is concatenated into the
                // query text, so a quote inside a code cannot end the literal early.
                DataSet objDataSet = objGenericoBO.ObtenerDataset();
                if (objDataSet.Tables.Count == 0)
                {
                    throw new Exception("El beneficio social N° " + objGenBeneficioSocialRenglonesBO.Co_BenSocial.ToString() + " no se puede marcar por que no existe.");
                }

                DataTable ConFechaProxPres = objDataSet.Tables[0];
                proximoPago = Convert.ToDateTime(ConFechaProxPres.Rows[0]["proximopago"]);
                inactivo = Convert.ToBoolean(ConFechaProxPres.Rows[0]["inactivo"]);
                Int32 frecuencia = Convert.ToInt32(ConFechaProxPres.Rows[0]["frecuencia"]);

                // Frequency 1 moves the date 7 days forward, 2 moves it 15 days, 3 moves it one
                // calendar month, and 4 is a one-time benefit. For a one-time benefit the date is
                // cleared and the benefit is marked inactive. Example: a due date on day 31 plus
                // AddMonths(1) lands on day 30 when the next month has 30 days.
                switch (frecuencia)
                {
                    case 1:
                        objGenericoBO.ParametrosSql = new ParametroSql[]{    
                                    new ParametroSql("@sCo_BenSocial", objGenBeneficioSocialRenglonesBO.Co_BenSocial),
                                    new ParametroSql("@bInactivo", DBNull.Value),
                                    new ParametroSql("@sdProximoPago", proximoPago.AddDays(7)),
                                    new ParametroSql("@iTipoOperacion", 1)
                                };
                        break;
                    case 2:
                        objGenericoBO.ParametrosSql = new ParametroSql[]{    
                                    new ParametroSql("@sCo_BenSocial", objGenBeneficioSocialRenglonesBO.Co_BenSocial),
                                    new ParametroSql("@bInactivo", DBNull.Value),
                                    new ParametroSql("@sdProximoPago", proximoPago.AddDays(15)),
                                    new ParametroSql("@iTipoOperacion", 1)
                                };
                        break;
                    case 3:
                        objGenericoBO.ParametrosSql = new ParametroSql[]{    
                                    new ParametroSql("@sCo_BenSocial", objGenBeneficioSocialRenglonesBO.Co_BenSocial),
                                    new ParametroSql("@bInactivo", DBNull.Value),
                                    new ParametroSql("@sdProximoPago", proximoPago.AddMonths(1)),
                                    new ParametroSql("@iTipoOperacion", 1)
                                };
                        break;
                    case 4:
                        // An inactive one-time benefit has already been consumed by another
                        // generation, so closing this run must fail rather than process it again.
                        if (inactivo)
                        {
                            throw new Exception("No se puede procesar el beneficio social N° " +
                                                objGenBeneficioSocialRenglonesBO.Co_BenSocial.ToString().TrimEnd(new char[] { }) +
                                                " por que fue procesado por otra generación.");
                        }
                        else
                        {
                            objGenericoBO.ParametrosSql = new ParametroSql[]{    
                                        new ParametroSql("@sCo_BenSocial", objGenBeneficioSocialRenglonesBO.Co_BenSocial),
                                        new ParametroSql("@bInactivo", 1),
                                        new ParametroSql("@sdProximoPago", DBNull.Value),
                                        new ParametroSql("@iTipoOperacion", 1)
                                    };
                        }
                        break;
                }

                // A result of zero or less is treated as a refusal. It is reported as the benefit
                // already having a later close than this one.
                int resultSP = Data.AuxiliarD.EjecutarSP(objGenericoBO, ObjDrararaTokenBO);
                if (resultSP <= 0)
                {
                    throw new Exception("No se puede procesar el beneficio social N° " +
                                        objGenBeneficioSocialRenglonesBO.Co_BenSocial.ToString().TrimEnd(new char[] { }) +
                                        " ya tiene un cierre mayor al actual.");
                }
            }

            // The method only ever returns true; every failure is signalled by an exception.
            return true;

        }

        /// <summary>
        /// Reopening is refused in four cases: when Inte_Num is non-zero (code 5001), when a closed
        /// run with a later emission date exists, when another closed run on the same date has a
        /// higher number, or when the stored inte_num is above zero. After these checks it reverses
        /// each row's date change with operation type 2.
        /// </summary>
        public static Boolean Reabrir(GenBeneficioSocialBO objGenBeneficioSocialBO,
         DrararaTokenBO ObjDrararaTokenBO)
        {
            if (objGenBeneficioSocialBO.Inte_Num != 0)
            {
                throw new Drarara.Exceptions.Business.DrararaBusinessException("GenBeneficioSocialBOR", "El registro se encuentra asociado a una Transferencia con Profit Administrativo, no se podrá reabrir el registro.", 5001);
            }
            GenericoBO objGenericoBO = new GenericoBO();
            objGenericoBO.NombreSp = "pActualizarCamposGenBeneficioSocial";
            objGenericoBO.TokenActual = ObjDrararaTokenBO;
            objGenericoBO.IsCliente = false;
            objGenericoBO.IsMasterProfit = false;

            //Validaciones
            //Que no exista una generacion con fecha mayor cerrada
            objGenericoBO.Query = new StringBuilder("Select top 1 co_genbensocial, fec_emis from dbo.sngenbensocial "
                + "where cerrado = 1 and fec_emis > " + GeneralBOMetodos.ObtenerFechaSql(objGenBeneficioSocialBO.Fec_Emis) + " order by co_genbensocial Desc");

            // The query returns the most recent closed run emitted after this run's Fec_Emis. Any
            // row blocks the reopen, so runs can only be reopened from the newest date backwards.
            DataSet objDataSet = objGenericoBO.ObtenerDataset();
            if (objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
            {
                DataTable dt = objDataSet.Tables[0];
                throw new Exception("No se puede reabrir la generación de beneficio social por que existe una con fecha " + ((DateTime)dt.Rows[0]["fec_emis"]).ToShortDateString() + " N° " + Convert.ToString(dt.Rows[0]["co_genbensocial"]));
            }

            //Que no exista otra generacion cerrada en la misma fecha
            objGenericoBO.Query = new StringBuilder("Select top 1 co_genbensocial, fec_emis from dbo.sngenbensocial "
                + "where cerrado = 1 and fec_emis = " + GeneralBOMetodos.ObtenerFechaSql(objGenBeneficioSocialBO.Fec_Emis) + " and co_genbensocial <> " + objGenBeneficioSocialBO.Pk_Co_GenBenSocial + "  order by co_genbensocial Desc");

            // This run's own number is excluded by the query. Example: if this run is N° 10 and N°
            // 12 is closed on the same date, 10 < 12 blocks the reopen; if the other run is N° 8,
            // the reopen goes ahead.
            objDataSet = objGenericoBO.ObtenerDataset();
            
            // The query is ordered descending, so row 0 is the highest other closed number on this
            // date. A lower number on this run than that one blocks the reopen.
            if (objDataSet.Tables[0].Rows.Count > 0 && objGenBeneficioSocialBO.Pk_Co_GenBenSocial < Convert.ToInt32(objDataSet.Tables[0].Rows[0]["co_genbensocial"].ToString()))
            {
                DataTable dt = objDataSet.Tables[0];
                throw new Exception("No se puede reabrir la generación de beneficio social por que existe una con fecha igual " + ((DateTime)dt.Rows[0]["fec_emis"]).ToShortDateString() + " N° " + Convert.ToString(dt.Rows[0]["co_genbensocial"]));
            }

            //Que no este transferida

            objGenericoBO.Query = new StringBuilder("Select inte_num from dbo.sngenbensocial where co_genbensocial = " + objGenBeneficioSocialBO.Pk_Co_GenBenSocial.ToString());
            // The transfer number is re-read from the database because the in-memory Inte_Num
            // checked above may not match what is stored.
            objDataSet = objGenericoBO.ObtenerDataset();
            if (objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
            {
                // A DBNull inte_num counts as 0 and does not block the reopen; only a stored value
                // above zero does.
                UInt32 result = Convert.ToUInt32(objDataSet.Tables[0].Rows[0]["inte_num"].Equals(DBNull.Value) ? 0 : objDataSet.Tables[0].Rows[0]["inte_num"]);
                if (result > 0)
                {
                    throw new Exception("No se puede reabrir la generación de beneficio social por que esta transferida.");
                }
            }

            GenBeneficioSocialRenglonesBO objGenBeneficioSocialRenglonesBO = null;
            // This loop reverses Cerrar row by row using the benefit's current next payment date.
            // The date is not restored from a saved copy.
            for (Int32 ren = 0; ren < objGenBeneficioSocialBO.NumeroDeHijos(); ren++)
            {
                objGenBeneficioSocialRenglonesBO = objGenBeneficioSocialBO.ObtenerRenglon(ren);

                //Hallar la fecha proxima de prestacion
                objGenericoBO.Query = new StringBuilder(@"Select frecuencia, proximopago from dbo.snbensocial where co_bensocial = '"
                                                        + objGenBeneficioSocialRenglonesBO.Co_BenSocial.ToString().Replace("'", "''") + "'");

                objDataSet = objGenericoBO.ObtenerDataset();
                if (objDataSet.Tables.Count == 0)
                {
                    throw new Exception("El beneficio social N° " + objGenBeneficioSocialRenglonesBO.Co_BenSocial.ToString() + " no se puede desmarcar por que no existe.");
                }

                DataTable ConFechaProxPres = objDataSet.Tables[0];
                // Unlike Cerrar, the inactive flag is not read here; case 4 below reactivates the
                // benefit unconditionally.
                DateTime proximoPago = Convert.ToDateTime(ConFechaProxPres.Rows[0]["proximopago"]);

                Int32 frecuencia = Convert.ToInt32(ConFechaProxPres.Rows[0]["frecuencia"]);

                // The steps mirror Cerrar with negative amounts: -7 days, -15 days and -1 month.
                // Month arithmetic is not always an exact inverse: day 31 plus one month gives day
                // 30 in a 30-day month, and minus one month then gives day 30, not day 31.
                switch (frecuencia)
                {
                    case 1:
                        objGenericoBO.ParametrosSql = new ParametroSql[]{    
                                    new ParametroSql("@sCo_BenSocial", objGenBeneficioSocialRenglonesBO.Co_BenSocial),
                                    new ParametroSql("@bInactivo", DBNull.Value),
                                    new ParametroSql("@sdProximoPago", proximoPago.AddDays(-7)),
                                    new ParametroSql("@iTipoOperacion", 2)
                                };
                        break;
                    case 2:
                        objGenericoBO.ParametrosSql = new ParametroSql[]{    
                                    new ParametroSql("@sCo_BenSocial", objGenBeneficioSocialRenglonesBO.Co_BenSocial),
                                    new ParametroSql("@bInactivo", DBNull.Value),
                                    new ParametroSql("@sdProximoPago", proximoPago.AddDays(-15)),
                                    new ParametroSql("@iTipoOperacion", 2)
                                };
                        break;
                    case 3:
                        objGenericoBO.ParametrosSql = new ParametroSql[]{    
                                    new ParametroSql("@sCo_BenSocial", objGenBeneficioSocialRenglonesBO.Co_BenSocial),
                                    new ParametroSql("@bInactivo", DBNull.Value),
                                    new ParametroSql("@sdProximoPago", proximoPago.AddMonths(-1)),
                                    new ParametroSql("@iTipoOperacion", 2)
                                };
                        break;
                    case 4:
                        // One-time benefits become active again (@bInactivo 0) with no next
                        // payment date passed, so a later generation can pick them up again.
                        objGenericoBO.ParametrosSql = new ParametroSql[]{    
                                    new ParametroSql("@sCo_BenSocial", objGenBeneficioSocialRenglonesBO.Co_BenSocial),
                                    new ParametroSql("@bInactivo", 0),
                                    new ParametroSql("@sdProximoPago", DBNull.Value),
                                    new ParametroSql("@iTipoOperacion", 2)
                                };
                        break;
                }

                // As in Cerrar, a result of zero or less aborts the reopen with the message about
                // a later close, and the surrounding transaction discards earlier rows.
                int resultSP = Data.AuxiliarD.EjecutarSP(objGenericoBO, ObjDrararaTokenBO);
                if (resultSP <= 0)
                {
                    throw new Exception("No se puede desprocesar el beneficio social N° " +
                                        objGenBeneficioSocialRenglonesBO.Co_BenSocial.ToString().TrimEnd(new char[] { }) +
                                        " ya tiene un cierre mayor al actual.");
                }

            }

            return true;
        }

        /// <summary>
        /// Returns the benefits that a generation should include. A benefit is included only when
        /// it is not inactive, its employee's status is A, PL or O, and its proximopago is on or
        /// before the run's Fec_Emis. Rows come back ordered by co_bensocial.
        /// </summary>
        private static DataTable ObtenerListaBeneficiosSociales(GenBeneficioSocialBO objGenBeneficioSocialBO,
          DrararaTokenBO ObjDrararaTokenBO)
        {

            // Each filter that is set on the run (contract, department, location, employee,
            // benefit type) adds one AND clause. Empty or null filters add nothing, so with no
            // filters every due benefit is returned.
            string Criterio = string.Empty;

            if (!string.IsNullOrEmpty(objGenBeneficioSocialBO.Co_Cont))
            {
                // Single quotes are doubled in every filter value before it goes into the SQL
                // text.
                Criterio += " and snemple.co_cont = '" + objGenBeneficioSocialBO.Co_Cont.Replace("'", "''") + "' ";
            }

            if (!string.IsNullOrEmpty(objGenBeneficioSocialBO.Co_Depart))
            {
                Criterio += " and snemple.co_depart = '" + objGenBeneficioSocialBO.Co_Depart.Replace("'", "''") + "' ";
            }

            if (!string.IsNullOrEmpty(objGenBeneficioSocialBO.Co_Ubicacion))
            {
                Criterio += " and snemple.co_ubicacion = '" + objGenBeneficioSocialBO.Co_Ubicacion.Replace("'", "''") + "' ";
            }

            if (!string.IsNullOrEmpty(objGenBeneficioSocialBO.Cod_Emp))
            {
                Criterio += " and snemple.cod_emp = '" + objGenBeneficioSocialBO.Cod_Emp.Replace("'", "''") + "' ";
            }

            if (!string.IsNullOrEmpty(objGenBeneficioSocialBO.Co_TipoBenSoc))
            {
                Criterio += " and snbensocial.co_tipobensoc = '" + objGenBeneficioSocialBO.Co_TipoBenSoc.Replace("'", "''") + "' ";
            }

            DataTable dt = new DataTable();

            GenericoBO objGenericoBO = new GenericoBO(
              "Select snbensocial.co_bensocial, snbensocial.co_tipobensoc, snbensocial.co_empserv, snbensocial.cod_emp, " +
              "snbensocial.montoacancelar As monto, snemple.nombre_completo As nombre, snbensocial.cod_ben, snbensocial.fechaemision, snbensocial.proximopago, " +
              "snbensocial.co_ingr, snbensocial.cod_cta, snbensocial.cod_caja, snbensocial.forma_pag, snbensocial.cheq_num, snbensocial.cod_suc " +
              "from dbo.snbensocial inner join dbo.snemple on snbensocial.cod_emp = snemple.cod_emp where inactivo = 0 and snemple.status in ('A','PL','O') and snbensocial.ProximoPago <= "
              + GeneralBOMetodos.ObtenerFechaSql(objGenBeneficioSocialBO.Fec_Emis) + Criterio + " order by snbensocial.co_bensocial", false, ObjDrararaTokenBO);

            DataSet objDataSet = objGenericoBO.ObtenerDataset();
            // If the query returns no table, the empty DataTable created above is returned
            // instead.
            if (objDataSet.Tables.Count > 0)
            {
                dt = objDataSet.Tables[0];
            }

            return dt;
        }

        #endregion


        #region Funciones ejecutar proceso adicionales

        /// <summary>
        /// Armar el objeto que actualiza la configuracion de los campos para el sp
        /// </summary>
        /// <param name="objConfigurarCampoRenglon">Renglon de configuracion del campo</param>
        /// <param name="ObjDrararaTokenBO">Acceso a la base de datos seleccionada</param>
        /// <returns>Objeto de base de datos vacio</returns>
        private static DataBaseBO ArmarActualizar(ConfigurarCampoRenglonBO objConfigurarCampoRenglon,
          DrararaTokenBO ObjDrararaTokenBO)
        {
            // Returns a new, empty DataBaseBO whatever the outcome. The real effect is the
            // stored-procedure call and the Actualizado flag set on the row.
            DataBaseBO BD = new DataBaseBO();
            //Cuando el registro no este eliminado se debera realizar la insercion de los datos necesarios
            //en la base de datos
            if (objConfigurarCampoRenglon.Estado != GeneralBO.Estado.Eliminado)
            {
                //Ejecutar consulta en base de datos
                GenericoBO obj = new GenericoBO();
                obj.ParametrosSql = new ParametroSql[]{
                  new ParametroSql("@sConfVa", objConfigurarCampoRenglon.Pk_Co_ConfVa),
                  new ParametroSql("@iRengNum", objConfigurarCampoRenglon.Pk_Reng_Num),
                  new ParametroSql("@sCodigo", objConfigurarCampoRenglon.Codigo),
                  new ParametroSql("@sCo_Us_In", ObjDrararaTokenBO.Usuario.Pk_Cod_Usuario),
                  new ParametroSql("@sTrasnfe", objConfigurarCampoRenglon.Trasnfe),
                  new ParametroSql("@sRevisado", objConfigurarCampoRenglon.Revisado)
                };
                // TipoEntidad chooses the procedure: A, C, D and U each map to their own insert
                // procedure. Any other value leaves NombreSp as the new GenericoBO had it, and the
                // check below then decides whether a call is made.
                switch (objConfigurarCampoRenglon.TipoEntidad)
                {
                    case "A":
                        obj.NombreSp = "pInsertarConfiguracionVariableAgru";
                        break;
                    case "C":
                        obj.NombreSp = "pInsertarConfiguracionVariableCont";
                        break;
                    case "D":
                        obj.NombreSp = "pInsertarConfiguracionVariableDepa";
                        break;
                    case "U":
                        obj.NombreSp = "pInsertarConfiguracionVariableUbic";
                        break;
                }
                if (!string.IsNullOrEmpty(obj.NombreSp))
                {
                    Data.AuxiliarD.EjecutarSP(obj, ObjDrararaTokenBO);
                }
            }
            // Actualizado is set even when no procedure ran, which covers deleted rows and
            // unmatched entity types.
            objConfigurarCampoRenglon.Actualizado = true;

            return BD;
        }

        /// <summary>
        /// Funcion que carga el objeto desde la base de datos.
        /// </summary>
        /// <param name="objPk_ReglaIntegracionBO">PK para identificar el objeto a consultar en la base de datos</param>
        /// <param name="ObjDrararaTokenBO">Acceso a la base de datos seleccionada</param>
        /// <returns>El objeto en una estructura BO de la tabla ReglaIntegracion.</returns>
        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ReglaIntegracionBO ArmarObtenerObjeto(
            PK_ReglaIntegracionBO objPk_ReglaIntegracionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {

            ReglaIntegracionBO rBase = new ReglaIntegracionBO();
            // Loads the integration rule that matches the PK through DataEstatica.ObtenerObjeto;
            // the returned object replaces the new instance created above.
            rBase = DataEstatica.ObtenerObjeto<PK_ReglaIntegracionBO, ReglaIntegracionBO>(objPk_ReglaIntegracionBO, ObjDrararaTokenBO);

            return rBase;
        }

        /// <summary>
        /// Funcion que carga el primero objeto encontrado desde la base de datos.
        /// </summary>
        /// <param name="objPk_ReglaIntegracionBO">PK para identificar el objeto a consultar en la base de datos</param>
        /// <param name="ObjDrararaTokenBO">Acceso a la base de datos seleccionada</param>
        /// <returns>El objeto en una estructura BO de la tabla ReglaIntegracion.</returns>
        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ReglaIntegracionBO ArmarObtenerPrimero(
            PK_ReglaIntegracionBO objPk_ReglaIntegracionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {

            ReglaIntegracionBO rBase = new ReglaIntegracionBO();
            // The incoming PK is first replaced by the key that ObtenerPrimero returns, and the
            // full object is then loaded with that key. The caller's PK object is not used for the
            // final read.
            objPk_ReglaIntegracionBO = DataEstatica.ObtenerPrimero<PK_ReglaIntegracionBO, ReglaIntegracionBO>(objPk_ReglaIntegracionBO, ObjDrararaTokenBO);
            rBase = DataEstatica.ObtenerObjeto<PK_ReglaIntegracionBO, ReglaIntegracionBO>(objPk_ReglaIntegracionBO, ObjDrararaTokenBO);

            return rBase;
        }

        /// <summary>
        /// Funcion que carga el ultimo objeto encontrado desde la base de datos.
        /// </summary>
        /// <param name="objPk_ReglaIntegracionBO">PK para identificar el objeto a consultar en la base de datos</param>
        /// <param name="ObjDrararaTokenBO">Acceso a la base de datos seleccionada</param>
        /// <returns>El objeto en una estructura BO de la tabla ReglaIntegracion.</returns>
        [Obsolete("Se esta creando un objeto sin necesidad")]
        private static ReglaIntegracionBO ArmarObtenerUltimo(
            PK_ReglaIntegracionBO objPk_ReglaIntegracionBO,
            DrararaTokenBO ObjDrararaTokenBO)
        {

            ReglaIntegracionBO rBase = new ReglaIntegracionBO();
            // Same two-step pattern as ArmarObtenerPrimero, but the key comes from ObtenerUltimo
            // before the full object is read with ObtenerObjeto.
            objPk_ReglaIntegracionBO = DataEstatica.ObtenerUltimo<PK_ReglaIntegracionBO, ReglaIntegracionBO>(objPk_ReglaIntegracionBO, ObjDrararaTokenBO);
            rBase = DataEstatica.ObtenerObjeto<PK_ReglaIntegracionBO, ReglaIntegracionBO>(objPk_ReglaIntegracionBO, ObjDrararaTokenBO);

            return rBase;
        }

        #endregion
    }
}
