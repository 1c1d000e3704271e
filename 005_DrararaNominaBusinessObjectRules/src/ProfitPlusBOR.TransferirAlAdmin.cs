/*
 * Prepares payroll receipts or social-benefit lines for transfer to an administrative system,
 * checks them, and then hands the transfer object to its own transfer method.
 * EjecutarTransferenciaAlAdmin is the entry point. In processing mode it runs update and
 * validation stored procedures and turns up to ten validation rows into one error message. It then
 * loads the records into the transfer object, and for payroll it cross-checks each receipt against
 * the administrative catalogs. In consultation mode it only reloads what was already processed.
 * The row-mapping helpers turn stored-procedure tables into business objects, and the CRUD helpers
 * load a transfer record by key or by navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Data;
using Drarara.Exceptions.Business;
using System.Data;

namespace Drarara.Nomina.BusinessObjectRules
{
    public static partial class ProfitPlusBOR
    {
        #region Operaciones

        #region  ExecuteTransfers

        /// <summary>
        /// Reads the company's administrative settings from PAR_EMP and loads catalog tables
        /// through ObtenerDatosInfoAdmin. It then checks each receipt's codes against those tables
        /// by payment form: table 0 by cod_ben, table 1 by income account, table 2 by cod_cta,
        /// table 3 by cod_caja, and table 6 by branch. Table 5 supplies the branch-handling flag.
        /// </summary>
        private static void validarDatosAdministrativo(string Co_Cont, DateTime? Fec_Nomi, DrararaTokenBO objSoftetchTokenBO)
        {
            // This counter is never reset, but the loop throws as soon as it becomes positive. So
            // only the errors of the first failing receipt are ever counted, and the exception
            // names that receipt.
            int numErrores = 0;
            GenericoBO BOGeneral = new GenericoBO();
            BOGeneral.TokenActual = objSoftetchTokenBO;
            // The company code is embedded as a literal with single quotes doubled. The column
            // order matters, because later lines read EMP_ADM by position 0 and Admin80 by
            // position 3.
            BOGeneral.Query.Append("SELECT EMP_ADM, LOGIN_ADMIN, PASSWORD_ADMIN, Admin80 FROM PAR_EMP WHERE COD_EMP = '" + ("" + objSoftetchTokenBO.Empresa.Pk_Cod_Empresa).Replace("'", "''") + "' ;");
            System.Data.DataTable DataTableEmpresas;
            // Only the first table and its first row are read, so the company must have a PAR_EMP
            // row.
            DataTableEmpresas = BOGeneral.ObtenerDataset().Tables[0];
            bool Admin80 = false;
            // Admin80 is read as text and parsed with Convert.ToBoolean, so the column must render
            // as "True" or "False". Its value chooses which column names are used for the
            // income-account and branch lookups below.
            Admin80 = Convert.ToBoolean(DataTableEmpresas.Rows[0].ItemArray[3].ToString());
            DataSet DSInfoAdmin;
            // Passes the Admin80 flag and the EMP_ADM value, both read from the PAR_EMP row.
            DSInfoAdmin = BOGeneral.ObtenerDatosInfoAdmin(Admin80, DataTableEmpresas.Rows[0].ItemArray[0].ToString());
            // lSucurs is true only when table 5 has a row whose first cell is non-null and
            // converts to true. DBNull is mapped to 0 first, so a null flag means no branch
            // handling.
            Boolean lSucurs = DSInfoAdmin.Tables[5].Rows.Count > 0 ? Convert.ToBoolean(DSInfoAdmin.Tables[5].Rows[0][0] is DBNull ? 0 : DSInfoAdmin.Tables[5].Rows[0][0]) : false;

            //Obtiene Recibos a transferir por validar
            List<ReciboBO> _reciboBOList = ObtenerRecibosDeNomina(Co_Cont, Fec_Nomi.Value, objSoftetchTokenBO ,false, false);
            // The receipts are fetched ungrouped and not in "desprocesar" mode. For example, a CH
            // receipt is checked against table 2, then table 1, then table 0. A TR receipt is
            // checked against tables 2 and 1. An EF receipt is checked against tables 1, 0 and 3.
            // Any other payment form skips these checks but still goes through the branch step.
            foreach (ReciboBO dr in _reciboBOList)
            {
                if (dr.Forma_Pag == "TR" || dr.Forma_Pag == "CH")
                {
                    // DataTable.Select takes a filter expression, and the receipt code is placed
                    // inside quotes without escaping. A match count of zero counts as a missing
                    // catalog entry.
                    if (DSInfoAdmin.Tables[2].Select("cod_cta ='" + dr.Cod_Cta + "'").Length == 0)
                        numErrores++;
                }
                if (dr.Forma_Pag == "TR" || dr.Forma_Pag == "CH" || dr.Forma_Pag == "EF")
                {
                    if (Admin80)
                    {
                        // With Admin80 the income/expense code is searched in co_cta_ingr_egr.
                        // Otherwise it is searched in co_ingr. The same receipt field Co_Ingr
                        // feeds both.
                        if (DSInfoAdmin.Tables[1].Select("co_cta_ingr_egr ='" + dr.Co_Ingr + "'").Length == 0)
                            numErrores++;
                    }
                    else
                    {
                        if (DSInfoAdmin.Tables[1].Select("co_ingr ='" + dr.Co_Ingr + "'").Length == 0)
                            numErrores++;
                    }
                }
                if (dr.Forma_Pag == "EF" || dr.Forma_Pag == "CH")
                {
                    if (DSInfoAdmin.Tables[0].Select("cod_ben ='" + dr.Cod_Ben + "'").Length == 0)
                        numErrores++;
                }
                if (dr.Forma_Pag == "EF")
                {
                    if (DSInfoAdmin.Tables[3].Select("cod_caja ='" + dr.Cod_Caja + "'").Length == 0)
                        numErrores++;
                }

                //Obtiene el codigo de la sucursal
                if (!lSucurs)
                {
                    // Without branch handling, the receipt's Cod_Suc is overwritten with the first
                    // row of table 6, so that table needs at least one row. These receipts come
                    // from a separate fetch, so the list stored on the transfer object is not
                    // changed.
                    if (Admin80)
                        dr.Cod_Suc = DSInfoAdmin.Tables[6].Rows[0]["co_sucur"].ToString();
                    else
                        dr.Cod_Suc = DSInfoAdmin.Tables[6].Rows[0]["co_alma"].ToString();
                }
                else if (Admin80)
                {
                    // With branch handling, the receipt's own Cod_Suc must exist in table 6, under
                    // co_sucur when Admin80 is true and under co_alma otherwise.
                    if (DSInfoAdmin.Tables[6].Select("co_sucur ='" + dr.Cod_Suc + "'").Length == 0)
                        numErrores++;
                }
                else if (DSInfoAdmin.Tables[6].Select("co_alma ='" + dr.Cod_Suc + "'").Length == 0)
                    numErrores++;

                // The check runs after each receipt, so processing stops at the first receipt that
                // has any failed lookup.
                if (numErrores > 0)
                {
                    throw new Drarara.Exceptions.Business.DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema("El recibo " + dr.Pk_Reci_Num + " tiene datos adminstrativos vacios", "SE30ISLR02"), (int)GeneralBO.TipoMensaje.Error);
                }
            }

        }

        /// <summary>
        /// Chooses the grouped or the one-to-one stored procedure. Both get the same contract, date
        /// and bDesProcesar parameters, and only the first result table is returned. The initial
        /// empty DataTable is always replaced.
        /// </summary>
        private static DataTable ObtenerDataTableRecibos(string sCodigoContrato, DateTime dFechaNomina, DrararaTokenBO objSoftetchTokenBO, bool lAgrupa, bool bolDesProcesar)
        {
            DataTable dtTransaccion = new DataTable();
            GenericoBO BOGeneral = new GenericoBO();
            BOGeneral.TokenActual = objSoftetchTokenBO;
            //transferencias agrupadas
            if (lAgrupa)
            {
                dtTransaccion = BOGeneral.EjecutarSpDataSet(
                    "pTransAdminObtenerRecibosAgrupado",
                    new ParametroSql("@sCo_Cont", sCodigoContrato),
                    new ParametroSql("@sdFecha_Cont", dFechaNomina),
                    new ParametroSql("@bDesProcesar", bolDesProcesar)).Tables[0];
            }
            else//transferencias uno a uno.
            {
                dtTransaccion = BOGeneral.EjecutarSpDataSet(
                    "pTransAdminObtenerRecibos",
                    new ParametroSql("@sCo_Cont", sCodigoContrato),
                    new ParametroSql("@sdFecha_Cont", dFechaNomina), new ParametroSql("@bDesProcesar", bolDesProcesar)).Tables[0];
            }

            return dtTransaccion;

        }

        /// <summary>
        /// Same pattern as the receipts query, but keyed only by the social-benefit generation
        /// code, without a date or desprocesar flag.
        /// </summary>
        private static DataTable ObtenerDataTableBeneficiosSociales(int iCo_GenBenSocial, DrararaTokenBO objSoftetchTokenBO, bool lAgrupa)
        {
            DataTable dtTransaccion = new DataTable();
            GenericoBO BOGeneral = new GenericoBO();
            BOGeneral.TokenActual = objSoftetchTokenBO;
            if (lAgrupa)
            {
                dtTransaccion = BOGeneral.EjecutarSpDataSet(
                    "pTransAdminObtenerBeneficiosSocialesAgrupado",
                    new ParametroSql("@iCo_GenBenSocial", iCo_GenBenSocial)).Tables[0];
            }
            else
            {
                dtTransaccion = BOGeneral.EjecutarSpDataSet(
                    "pTransAdminObtenerBeneficiosSociales",
                    new ParametroSql("@iCo_GenBenSocial", iCo_GenBenSocial)).Tables[0];
            }
            return dtTransaccion;

        }

        /// <summary>
        /// Maps each receipt row to a ReciboBO. In grouped mode reci_num and cod_emp are not read,
        /// so the key is 0 and Cod_Emp is empty. Nullable text columns become empty strings.
        /// co_cont, fec_emis, monto and orde_num are cast directly, so a null in any of them raises
        /// InvalidCastException.
        /// </summary>
        private static List<ReciboBO> ObtenerRecibosDeNomina(string sCodigoContrato, DateTime dFechaNomina, DrararaTokenBO objSoftetchTokenBO, bool lAgrupa, bool bolDesProcesar)
        {
            DataTable dtTransaccion = ObtenerDataTableRecibos(sCodigoContrato, dFechaNomina, objSoftetchTokenBO, lAgrupa, bolDesProcesar);
            var _reciboBOList = new List<ReciboBO>();
            ReciboBO _reciboBO;
            PK_ReciboBO pk_ReciboBO;
            foreach (System.Data.DataRow dr in dtTransaccion.Rows)
            {
                pk_ReciboBO = new PK_ReciboBO();
                pk_ReciboBO.Pk_Reci_Num = !lAgrupa ? (int)(dr["reci_num"]) : 0;
                _reciboBO = new ReciboBO(pk_ReciboBO);
                _reciboBO.Co_Cont = (string)dr["co_cont"];
                _reciboBO.Cod_Emp = !lAgrupa ? (string)dr["cod_emp"] : string.Empty;
                _reciboBO.Fec_Emis = (DateTime)(dr["fec_emis"]);
                _reciboBO.Cod_Ben = dr["cod_ben"].Equals(DBNull.Value) ? string.Empty : (string)dr["cod_ben"];
                _reciboBO.Forma_Pag = dr["forma_pag"].Equals(DBNull.Value) ? string.Empty : (string)dr["forma_pag"];
                _reciboBO.Cod_Cta = dr["cod_cta"].Equals(DBNull.Value) ? string.Empty : (string)dr["cod_cta"];
                _reciboBO.Cheq_Num = dr["cheq_num"].Equals(DBNull.Value) ? string.Empty : (string)dr["cheq_num"];
                _reciboBO.Cod_Caja = dr["cod_caja"].Equals(DBNull.Value) ? string.Empty : (string)dr["cod_caja"];
                _reciboBO.Co_Ingr = dr["co_ingr"].Equals(DBNull.Value) ? string.Empty : (string)dr["co_ingr"];
                _reciboBO.Cod_Suc = dr["cod_suc"].Equals(DBNull.Value) ? string.Empty : (string)dr["cod_suc"];
                _reciboBO.Total = (decimal)(dr["monto"]);
                _reciboBO.Orde_Num = (int)dr["orde_num"];
                _reciboBO.Orde_Num2 = dr["orde_num2"].Equals(DBNull.Value) ? string.Empty : (string)dr["orde_num2"];
                _reciboBOList.Add(_reciboBO);
            }

            return _reciboBOList;
        }

        /// <summary>
        /// Maps each benefit row to a GenBeneficioSocialRenglonesBO. In grouped mode reng_num and
        /// co_bensocial are skipped and become 0 and empty. Unlike receipts, a null orde_num or
        /// mov_num becomes 0, while co_genbensocial and monto must be non-null.
        /// </summary>
        private static List<GenBeneficioSocialRenglonesBO> ObtenerBeneficiosSociales(
            int iCo_GenBenSocial, DrararaTokenBO objSoftetchTokenBO, bool lAgrupa)
        {
            DataTable dtTransaccion = ObtenerDataTableBeneficiosSociales(iCo_GenBenSocial, objSoftetchTokenBO, lAgrupa);
            var _genBenSocRengList = new List<GenBeneficioSocialRenglonesBO>();
            GenBeneficioSocialRenglonesBO _genBenSocRengBO;
            PK_GenBeneficioSocialRenglonesBO pk_GenBenSocRengBO;
            foreach (System.Data.DataRow dr in dtTransaccion.Rows)
            {
                pk_GenBenSocRengBO = new PK_GenBeneficioSocialRenglonesBO();
                pk_GenBenSocRengBO.Pk_Co_GenBenSocial = (int)(dr["co_genbensocial"]);
                pk_GenBenSocRengBO.Pk_Reng_Num = !lAgrupa ? (int)(dr["reng_num"]) : 0;
                _genBenSocRengBO = new GenBeneficioSocialRenglonesBO(pk_GenBenSocRengBO);
                _genBenSocRengBO.Co_BenSocial = !lAgrupa ? (string)(dr["co_bensocial"]) : string.Empty;
                _genBenSocRengBO.Cod_Ben = dr["cod_ben"].Equals(DBNull.Value) ? string.Empty : (string)dr["cod_ben"];
                _genBenSocRengBO.Forma_Pag = dr["forma_pag"].Equals(DBNull.Value) ? string.Empty : (string)dr["forma_pag"];
                _genBenSocRengBO.Cod_Cta = dr["cod_cta"].Equals(DBNull.Value) ? string.Empty : (string)dr["cod_cta"];
                _genBenSocRengBO.Cheq_Num = dr["cheq_num"].Equals(DBNull.Value) ? string.Empty : (string)dr["cheq_num"];
                _genBenSocRengBO.Cod_Caja = dr["cod_caja"].Equals(DBNull.Value) ? string.Empty : (string)dr["cod_caja"];
                _genBenSocRengBO.Co_Ingr = dr["co_ingr"].Equals(DBNull.Value) ? string.Empty : (string)dr["co_ingr"];
                _genBenSocRengBO.Cod_Suc = dr["cod_suc"].Equals(DBNull.Value) ? string.Empty : (string)dr["cod_suc"];
                _genBenSocRengBO.Monto = (decimal)(dr["monto"]);
                _genBenSocRengBO.Orde_Num = dr["orde_num"].Equals(DBNull.Value) ? 0 : (int)dr["orde_num"];
                _genBenSocRengBO.Mov_Num = dr["mov_num"].Equals(DBNull.Value) ? 0 : (int)dr["mov_num"];
                _genBenSocRengBO.Orde_Num2 = dr["orde_num2"].Equals(DBNull.Value) ? string.Empty : (string)dr["orde_num2"];
                _genBenSocRengBO.Mov_Num2 = dr["mov_num2"].Equals(DBNull.Value) ? string.Empty : (string)dr["mov_num2"];
                _genBenSocRengList.Add(_genBenSocRengBO);
            }

            return _genBenSocRengList;
        }


        /// <summary>
        /// bProcesar true prepares records for sending, and false reopens a processed transfer for
        /// consultation. Tipo_Transf selects payroll or social benefits. The returned value comes
        /// from EjecutarTransferenciaNominaAlAdmin, which runs only if every earlier step succeeds.
        /// </summary>
        public static bool EjecutarTransferenciaAlAdmin(TransferirAlAdminBO objTransferirAlAdminBO, bool bProcesar, DrararaTokenBO objSoftetchTokenBO)
        {
            // 1900-01-01 is treated as an empty date. This check and the closed-generation check
            // run before the try block, so they throw a plain Exception rather than the rewrapped
            // business exception.
            if (objTransferirAlAdminBO.Fec_Emis == new DateTime(1900, 1, 1))
            {
                throw new Exception("La fecha de transferencia no puede ser vacia");
            }

            // The token is stored in a static member of BaseBO, so it applies process-wide rather
            // than to this call only.
            BaseBO.objDrararaTokenBO = objSoftetchTokenBO;

            // The branch-handling flag of the target company is passed to every update and
            // validation procedure below.
            Boolean bManejaSucursal = objTransferirAlAdminBO.ManejaSucursalAdmin(objTransferirAlAdminBO.Co_Empresa_Admin);

            GenericoBO BOGeneral = new GenericoBO();
            BOGeneral.TokenActual = objSoftetchTokenBO;
            DataSet ds;


            // Social-benefit transfers need a closed generation. If the query returns no table or
            // no row, the check passes without error.
            if (objTransferirAlAdminBO.Tipo_Transf == (int)ConstantesBO.Transferencia.BeneficiosSociales)
            {
                BOGeneral.Query = new System.Text.StringBuilder("Select cerrado from dbo.sngenbensocial where Co_GenBenSocial = " + objTransferirAlAdminBO.Co_BenSocial.ToString());
                ds = BOGeneral.ObtenerDataset();
                if(ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
                    if (!(bool)ds.Tables[0].Rows[0]["cerrado"])
                    {                    
                        throw new Exception("No se puede realizar la operación por que la generación de beneficio social no esta cerrada.");
                    }
            }

            // Every exception raised in this block, including the business exceptions thrown by
            // the validations, is rewrapped with its message, so callers always receive a
            // DrararaBusinessException coded "SE30ISLR02".
            try
            {
                // Processing mode runs in a fixed order for both types: update, validate, throw on
                // any problem row, then load the records into the transfer object.
                if (bProcesar) /* enviar o procesar */
                {
                    // Payroll receipts for the contract and payroll date are first updated with
                    // the branch flag so that the following validation sees current data.
                    if (objTransferirAlAdminBO.Tipo_Transf == (int)ConstantesBO.Transferencia.Nomina)//Nomina
                    {
                        //Actualizar recibos para transferir 
                        BOGeneral.EjecutarSpDataSet("pTransAdminActualizarRecibos",
                        new ParametroSql("@sCo_Cont", objTransferirAlAdminBO.Co_Cont),
                        new ParametroSql("@sdFecha_Cont", objTransferirAlAdminBO.Fec_Nomi), new ParametroSql("@bManejaSucursal", bManejaSucursal));

                        //Valida Datos NULOS del recibo
                        BOGeneral.Query = null;
                        // Each returned row describes one problem. Column 0 holds the receipt
                        // number and column 1 a four-letter code. RecibosCero is sent as
                        // @bMontoCero.
                        DataTable transaccion = BOGeneral.EjecutarSpDataSet("pTransAdminValidarRecibos",
                            new ParametroSql("@sCo_Cont", objTransferirAlAdminBO.Co_Cont),
                            new ParametroSql("@sdFecha_Cont", objTransferirAlAdminBO.Fec_Nomi),
                            new ParametroSql("@bMontoCero", objTransferirAlAdminBO.RecibosCero),
                            new ParametroSql("@bManejaSucursal", bManejaSucursal)).Tables[0];
                        // Any validation row aborts the transfer, even if no case below matches
                        // its code.
                        if (transaccion.Rows.Count > 0)
                        {
                                string sRespuesta = string.Empty;
                                string numRecibo = "El recibo N° ";
                                // Only the first ten rows are reported. For example, with 15 rows,
                                // rows 1 to 10 are described and the rest are dropped. A row with
                                // an unknown code still counts toward the ten but adds no text, so
                                // the message can be empty.
                                int numMuestraError = 0;

                                foreach (System.Data.DataRow dr in transaccion.Rows)
                                {
                                    numMuestraError++;
                                    // Column 1 is matched by exact text, including case and any
                                    // padding.
                                    switch (dr[1].ToString())
                                    {
                                        case "FOPA"://Forma de Pago
                                            sRespuesta += numRecibo + dr[0].ToString() + " no tiene definido su forma de pago \n";
                                            break;
                                        case "CUIE"://Cta. Ingreso/Egreso
                                            sRespuesta += numRecibo + dr[0].ToString() + " no tiene definido su cuenta de ingreso/egreso \n";
                                            break;
                                        case "SUCU"://Sucursal
                                            sRespuesta += numRecibo + dr[0].ToString() + " no tiene definido su sucursal \n";
                                            break;
                                        case "BENE"://Beneficiario
                                            sRespuesta += numRecibo + dr[0].ToString() + " no tiene definido su beneficiario \n";
                                            break;
                                        case "CUBA"://Cuenta Bancaria
                                            sRespuesta += numRecibo + dr[0].ToString() + " no tiene definido su cuenta bancaria \n";
                                            break;
                                        case "CAJA"://Caja Chica
                                            sRespuesta += numRecibo + dr[0].ToString() + " no tiene definido su caja \n";
                                            break;
                                        case "NEGA"://Numero negativo
                                            sRespuesta += numRecibo + dr[0].ToString() + " su monto es negativo \n";
                                            break;
                                        case "CERO"://Numero cero
                                            sRespuesta += numRecibo + dr[0].ToString() + " su monto es cero \n";
                                            break;
                                    }
                                    // The counter is checked after the switch, so the tenth row is
                                    // still added before the loop stops.
                                    if (numMuestraError == 10)
                                        break;
                                }
                                //si existe algun error en cada comprobante mostrar el error
                                throw new Drarara.Exceptions.Business.DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema(sRespuesta, "SE30ISLR02"), (int)GeneralBO.TipoMensaje.Error);
                        }

                        //Obtener los Recibos para Transferir
                        var _reciboBOList = ObtenerRecibosDeNomina(objTransferirAlAdminBO.Co_Cont, objTransferirAlAdminBO.Fec_Nomi.Value
                            , objSoftetchTokenBO, objTransferirAlAdminBO.Agrupa, false);
                        // The list honours Agrupa and is stored before the administrative check.
                        // If that check throws, the object keeps the list even though the call
                        // fails.
                        objTransferirAlAdminBO.Recibos = _reciboBOList;
                        
                        // The administrative check fetches its own ungrouped list, so grouped
                        // transfers are still validated receipt by receipt.
                        validarDatosAdministrativo(objTransferirAlAdminBO.Co_Cont, objTransferirAlAdminBO.Fec_Nomi, objSoftetchTokenBO);
                    }
                    else//BeneficioSocial
                    {
                        //Actualizar beneficios sociales para transferir
                        BOGeneral.EjecutarSpDataSet("pTransAdminActualizarBeneficioSocial",
                            new ParametroSql("@iCo_GenBenSocial", objTransferirAlAdminBO.Co_BenSocial), new ParametroSql("@bManejaSucursal", bManejaSucursal));


                        //Valida Datos NULOS de los beneficios sociales
                        DataTable transaccion = BOGeneral.EjecutarSpDataSet("pTransAdminValidarBeneficioSocial",
                            new ParametroSql("@iCo_GenBenSocial", objTransferirAlAdminBO.Co_BenSocial),
                            new ParametroSql("@bManejaSucursal", bManejaSucursal)).Tables[0];
                        // Same rule as payroll: any returned row aborts the transfer, with at most
                        // ten rows described.
                        if (transaccion.Rows.Count > 0)
                        {
                                string sRespuesta = string.Empty;
                                string numRecibo = "El beneficio social N° ";
                                int numMuestraError = 0;

                                // Column 0 is trimmed and Reng_Num is read by name, so the
                                // validation procedure must return that column.
                                foreach (System.Data.DataRow dr in transaccion.Rows)
                                {
                                    numMuestraError++;
                                    // A row whose code matches no case adds nothing but still
                                    // counts toward the ten-row limit.
                                    string esNula = dr[1].ToString();
                                    switch (esNula)
                                    {
                                        case "FOPA"://Forma de Pago
                                            sRespuesta += numRecibo + dr[0].ToString().Trim() + " del renglon N° " + dr["Reng_Num"].ToString()
                                                + " no tiene definido su forma de pago \n";
                                            break;
                                        case "CUIE"://Cta. Ingreso/Egreso
                                            sRespuesta += numRecibo + dr[0].ToString().Trim() + " del renglon N° " + dr["Reng_Num"].ToString()
                                                + " no tiene definido su cuenta de ingreso/egreso \n";
                                            break;
                                        case "SUCU"://Sucursal
                                            sRespuesta += numRecibo + dr[0].ToString().Trim() + " del renglon N° " + dr["Reng_Num"].ToString()
                                                + " no tiene definido su sucursal \n";
                                            break;
                                        case "BENE"://Beneficiario
                                            sRespuesta += numRecibo + dr[0].ToString().Trim() + " del renglon N° " + dr["Reng_Num"].ToString()
                                                + " no tiene definido su beneficiario \n";
                                            break;
                                        case "CUBA"://Cuenta Bancaria
                                            sRespuesta += numRecibo + dr[0].ToString().Trim() + " del renglon N° " + dr["Reng_Num"].ToString()
                                                + " no tiene definido su cuenta bancaria \n";
                                            break;
                                        case "CAJA"://Caja Chica
                                            sRespuesta += numRecibo + dr[0].ToString().Trim() + " del renglon N° " + dr["Reng_Num"].ToString()
                                                + " no tiene definido su caja \n";
                                            break;
                                        case "NEGA"://Numero negativo
                                            sRespuesta += numRecibo + dr[0].ToString().Trim() + " del renglon N° " + dr["Reng_Num"].ToString()
                                                + " su monto es negativo \n";
                                            break;
                                        case "CERO"://Numero cero
                                            sRespuesta += numRecibo + dr[0].ToString().Trim() + " del renglon N° " + dr["Reng_Num"].ToString()
                                                + " su monto es cero \n";
                                            break;
                                    }
                                    // The tenth described row is included before the loop stops.
                                    if (numMuestraError == 10)
                                        break;
                                }
                                //si existe algun error en cada comprobante mostrar el error
                                throw new Drarara.Exceptions.Business.DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema(sRespuesta, "SE30ISLR02"), (int)GeneralBO.TipoMensaje.Error);
                            
                        }

                        //Obtener los beneficios sociales para Transferir
                        var _genBenSocRengList = ObtenerBeneficiosSociales(objTransferirAlAdminBO.Co_BenSocial, objSoftetchTokenBO, objTransferirAlAdminBO.Agrupa);
                        // The benefit lines are stored with grouping applied as Agrupa requests.
                        objTransferirAlAdminBO.BeneficioSocial = _genBenSocRengList;
                    }
                }
                else//Abrir transferencia para consulta
                {
                    // In consultation mode there is no update or validation. Payroll receipts are
                    // read with bDesProcesar set to true, while benefit lines use the same query
                    // as processing because that query has no such flag.
                    if (objTransferirAlAdminBO.Tipo_Transf == (int)ConstantesBO.Transferencia.Nomina)//Nomina
                    {
                        //obtener transferencia
                        var _reciboBOList = ObtenerRecibosDeNomina(objTransferirAlAdminBO.Co_Cont, objTransferirAlAdminBO.Fec_Nomi.Value
                            , objSoftetchTokenBO, objTransferirAlAdminBO.Agrupa, true);
                        objTransferirAlAdminBO.Recibos = _reciboBOList;
                    }
                    else//beneficio Social
                    {
                        //Obtener los beneficios sociales transferidos
                        var _genBenSocRengList = ObtenerBeneficiosSociales(objTransferirAlAdminBO.Co_BenSocial, objSoftetchTokenBO, objTransferirAlAdminBO.Agrupa);
                        objTransferirAlAdminBO.BeneficioSocial = _genBenSocRengList;
                    }
                }
            }
            catch (Exception Ex)
            {

                // Only the message of the caught exception is passed on, so its original type and
                // stack are not kept in the new exception.
                throw new Drarara.Exceptions.Business.DrararaBusinessException("BOR", GeneralBOMetodos.MensajeSistema(Ex.Message, "SE30ISLR02"), (int)GeneralBO.TipoMensaje.Error);

            }            
        
            // The payroll company code from the token is stored on the transfer object before the
            // object performs the actual transfer.
            objTransferirAlAdminBO.Co_Empresa_Nomi = objSoftetchTokenBO.Empresa.Pk_Cod_Empresa;
            // The object is passed to its own method, together with the processing flag.
            bool RetValue = objTransferirAlAdminBO.EjecutarTransferenciaNominaAlAdmin(objTransferirAlAdminBO, bProcesar);

            // After the transfer, the benefit generation is updated outside the try block.
            // Processing records the interface number Pk_Inte_Num, and consultation clears it to
            // DBNull.
            if (objTransferirAlAdminBO.Tipo_Transf == (int)ConstantesBO.Transferencia.BeneficiosSociales)//Beneficio Social
            {
                if (bProcesar)
                {
                    BOGeneral.EjecutarSpDataSet(
                        "pActualizarCamposTranferenciaGenBeneficioSocial",
                        new ParametroSql("@iCo_GenBenSocial", objTransferirAlAdminBO.Co_BenSocial),
                        new ParametroSql("@iInte_Num", objTransferirAlAdminBO.Pk_Inte_Num));
                }
                else
                {
                    BOGeneral.EjecutarSpDataSet(
                        "pActualizarCamposTranferenciaGenBeneficioSocial",
                        new ParametroSql("@iCo_GenBenSocial", objTransferirAlAdminBO.Co_BenSocial),
                        new ParametroSql("@iInte_Num", DBNull.Value));
                }

            }
            return RetValue;
        }
        #endregion

        #region  CRUD
        /// <summary>
        /// Loads a transfer record by its key through DataEstatica. The object created first is
        /// always replaced by the loaded one.
        /// </summary>
        private static TransferirAlAdminBO ArmarObtenerObjeto(PK_TransferirAlAdminBO objPk_TransferirAlAdminBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TransferirAlAdminBO objReturnValue = new TransferirAlAdminBO();
            objReturnValue = DataEstatica.ObtenerObjeto<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objPk_TransferirAlAdminBO, ObjDrararaTokenBO);
            return objReturnValue;

        }

        /// <summary>
        /// Resolves the key of the first record, then loads the full object with a second lookup. A
        /// missing record depends on how DataEstatica handles that key.
        /// </summary>
        private static TransferirAlAdminBO ArmarObtenerPrimero(PK_TransferirAlAdminBO objPk_TransferirAlAdminBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TransferirAlAdminBO objReturnValue = new TransferirAlAdminBO();

            objPk_TransferirAlAdminBO = DataEstatica.ObtenerPrimero<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objPk_TransferirAlAdminBO, ObjDrararaTokenBO);

            objReturnValue = DataEstatica.ObtenerObjeto<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objPk_TransferirAlAdminBO, ObjDrararaTokenBO);
            return objReturnValue;

        }

        /// <summary>
        /// Same two-step pattern as ArmarObtenerPrimero, first resolving the key of the last
        /// record.
        /// </summary>
        private static TransferirAlAdminBO ArmarObtenerUltimo(PK_TransferirAlAdminBO objPk_TransferirAlAdminBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TransferirAlAdminBO objReturnValue = new TransferirAlAdminBO();

            objPk_TransferirAlAdminBO = DataEstatica.ObtenerUltimo<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objPk_TransferirAlAdminBO, ObjDrararaTokenBO);

            objReturnValue = DataEstatica.ObtenerObjeto<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objPk_TransferirAlAdminBO, ObjDrararaTokenBO);
            return objReturnValue;

        }

        /// <summary>
        /// Resolves the key that follows the given one, then loads that record. The parameter is
        /// reassigned, so the caller's key object is not changed by this method.
        /// </summary>
        private static TransferirAlAdminBO ArmarObtenerSiguiente(PK_TransferirAlAdminBO objPk_TransferirAlAdminBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TransferirAlAdminBO objReturnValue = new TransferirAlAdminBO();

            objPk_TransferirAlAdminBO = DataEstatica.ObtenerSiguiente<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objPk_TransferirAlAdminBO, ObjDrararaTokenBO);

            objReturnValue = DataEstatica.ObtenerObjeto<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objPk_TransferirAlAdminBO, ObjDrararaTokenBO);
            return objReturnValue;

        }

        /// <summary>
        /// Resolves the key before the given one, then loads that record with the same two lookups
        /// as the other navigation helpers.
        /// </summary>
        private static TransferirAlAdminBO ArmarObtenerAnterior(PK_TransferirAlAdminBO objPk_TransferirAlAdminBO, DrararaTokenBO ObjDrararaTokenBO)
        {
            TransferirAlAdminBO objReturnValue = new TransferirAlAdminBO();

            objPk_TransferirAlAdminBO = DataEstatica.ObtenerAnterior<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objPk_TransferirAlAdminBO, ObjDrararaTokenBO);

            objReturnValue = DataEstatica.ObtenerObjeto<PK_TransferirAlAdminBO, TransferirAlAdminBO>(objPk_TransferirAlAdminBO, ObjDrararaTokenBO);
            return objReturnValue;

        }
        #endregion

        #endregion
    }
}
