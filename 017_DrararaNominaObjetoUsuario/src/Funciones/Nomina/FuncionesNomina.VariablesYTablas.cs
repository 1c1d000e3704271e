/*
 * Lets payroll formulas read and write a worker's data by building SQL text, running it through
 * ObtenerDatosGenerico and turning the first table of the returned DataSet into scalars, objects
 * or lists. Most methods take a code of the form prefix_code and use only the part after the
 * underscore. Most also fall back to objTrabajador.Pk_Cod_Emp when no employee is given. Each
 * result that is read is first checked with ValidarDs, and a failed check yields the caller's
 * default, zero, an empty value or null. The update methods skip the database and report 1 while
 * isPrueba is set; otherwise they execute a stored procedure and report 1, or 0 when their input
 * is rejected.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    /// <summary>
    /// Interfaz para completar las funciones faltantes de la disponibles en el objeto 'nomina' de cada usuario
    /// </summary>
    public sealed partial class FuncionesNomina : FuncionesBase
    {
        /// <summary>
        /// Returns the comentario column of SNEM_VA for one variable and employee. pCod_Var must
        /// split on '_' into exactly two parts, so X_SUELDO looks up SUELDO, while SUELDO or A_B_C
        /// return an empty string. An empty pCod_Emp falls back to the current worker.
        /// </summary>
        public string comentario_var(string pCod_Var, string pCod_Emp)
        {
            if (string.IsNullOrEmpty(pCod_Var))
                return string.Empty;

            string[] variable = pCod_Var.Split('_');
            if (variable.Length != 2)
                return string.Empty;

            StringBuilder query = new StringBuilder();
            query.Append("SELECT comentario FROM SNEM_VA  WHERE CO_VAR='" + EscaparSql(variable[1]) + "' AND COD_EMP='" +
                                    EscaparSql(string.IsNullOrEmpty(pCod_Emp) ? objTrabajador.Pk_Cod_Emp : pCod_Emp) + "' ");

            DataSet ds = ObtenerDatosGenerico(query);
            if (!ValidarDs(ds))
                return string.Empty;
            // Only the first matching row is read.
            return ds.Tables[0].Rows[0]["comentario"].ToString();
        }
        /// <summary>
        /// Loads the current worker's family member rows from sngru_fa into UFamiliar objects, in
        /// the order the database returns them. It returns an empty list when ValidarDs rejects the
        /// result.
        /// </summary>
        public List<UFamiliar> obtener_familiares(string pCondicion)
        {
            StringBuilder query = new StringBuilder();
            // pCondicion is appended verbatim after the closing quote with an And prefix, so it
            // must be a complete predicate over sngru_fa columns; an empty value adds nothing. The
            // edad column is computed on the server by dbo.Calcular_Edad.
            query.Append("Select ci,fecha_nac,nombre,co_gru_fa,cod_emp,sexo,tip_gru_fa, dbo.Calcular_Edad(fecha_nac,null) as edad,  ocupacion,campo1,campo2,campo3,num1,num2,num3,log1,log2,log3,log4  from sngru_fa where  cod_emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "'" + (string.IsNullOrEmpty(pCondicion) ? "" : "And " + pCondicion));
            DataSet ds = ObtenerDatosGenerico(query);

            List<UFamiliar> lstRetornar = new List<UFamiliar>();

            if (ValidarDs(ds))
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Nullable columns map to empty strings, 0 or false. fecha_nac has no DBNull
                    // check, so a null birth date becomes an empty string that Convert.ToDateTime
                    // rejects with an exception.
                    UFamiliar retornar = new UFamiliar
                    {
                        CI = dr["ci"] is DBNull ? string.Empty : dr["ci"].ToString(),
                        Fecha_Nac = Convert.ToDateTime(dr["fecha_nac"].ToString()),
                        Nombre = dr["nombre"].ToString(),
                        Pk_Co_Gru_Fa = dr["co_gru_fa"].ToString(),
                        Pk_Cod_Emp = dr["cod_emp"].ToString(),
                        Sexo = Convert.ToString(dr["sexo"]),
                        Tip_Gru_Fa = dr["tip_gru_fa"].ToString(),

                        Edad = dr["edad"] is DBNull ? 0 : Convert.ToInt32(dr["edad"]),
                        Ocupacion = dr["ocupacion"] is DBNull ? string.Empty : Convert.ToString(dr["ocupacion"]),
                        Campo1 = dr["campo1"] is DBNull ? string.Empty : Convert.ToString(dr["campo1"]),
                        Campo2 = dr["campo2"] is DBNull ? string.Empty : Convert.ToString(dr["campo2"]),
                        Campo3 = dr["campo3"] is DBNull ? string.Empty : Convert.ToString(dr["campo3"]),
                        Numerico1 = dr["num1"] is DBNull ? 0 : Convert.ToInt32(dr["num1"]),
                        Numerico2 = dr["num2"] is DBNull ? 0 : Convert.ToInt32(dr["num2"]),
                        Numerico3 = dr["num3"] is DBNull ? 0 : Convert.ToInt32(dr["num3"]),
                        Logico1 = (dr["log1"] is DBNull) ? false : Convert.ToBoolean(dr["log1"]),
                        Logico2 = (dr["log2"] is DBNull) ? false : Convert.ToBoolean(dr["log2"]),
                        Logico3 = (dr["log3"] is DBNull) ? false : Convert.ToBoolean(dr["log3"]),
                        Logico4 = (dr["log4"] is DBNull) ? false : Convert.ToBoolean(dr["log4"])
                    };
                    lstRetornar.Add(retornar);
                }
            }
           return lstRetornar;
        }
        /// <summary>
        /// Returns the current worker's snfic_em rows whose co_ficha also exists in snficha, as
        /// UFichaEmpleado objects. pCondicion is appended as in obtener_familiares and must be a
        /// full predicate.
        /// </summary>
        public List<UFichaEmpleado> obtener_fichas(string pCondicion)
        {
            StringBuilder query = new StringBuilder();
            query.Append("select fe.* from snficha f inner join snfic_em fe on f.co_ficha = fe.co_ficha where  cod_emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "'" + (string.IsNullOrEmpty(pCondicion) ? "" : "And " + pCondicion));
            DataSet ds = ObtenerDatosGenerico(query);

            List<UFichaEmpleado> retornar = new List<UFichaEmpleado>();

            if (ValidarDs(ds))
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    UFichaEmpleado ficha = new UFichaEmpleado();
                    // cam_fec is the only column mapped with a null check; a database null becomes
                    // a null DateTime?.
                    ficha.Cam_Fec = dr["cam_fec"] is DBNull ? (DateTime?)null : Convert.ToDateTime(dr["cam_fec"]);
                    ficha.Cam_Memo = dr["cam_memo"].ToString();
                    // cam_num1 and cam_num2 go through their string form and float.Parse, which
                    // uses the current culture. A null value, read as an empty string, throws, and
                    // the stored decimal separator must match the culture.
                    ficha.Cam_Num1 = float.Parse(dr["cam_num1"].ToString());
                    ficha.Cam_Num2 = float.Parse(dr["cam_num2"].ToString());
                    ficha.Pk_Co_Empleado = dr["cod_emp"].ToString();
                    ficha.Pk_Co_FicEm = dr["co_ficem"].ToString();
                    ficha.Pk_Co_Ficha = dr["co_ficha"].ToString();
                    ficha.Campo1 = dr["campo1"].ToString();
                    ficha.Campo2 = dr["campo2"].ToString();
                    ficha.Campo3 = dr["campo3"].ToString();
                    ficha.Campo4 = dr["campo4"].ToString();
                    ficha.Campo5 = dr["campo5"].ToString();
                    ficha.Campo6 = dr["campo6"].ToString();
                    ficha.Campo7 = dr["campo7"].ToString();
                    ficha.Campo8 = dr["campo8"].ToString();


                    retornar.Add(ficha);
                }
            }
            return retornar;

        }

        /// <summary>
        /// Adds val_n of one numeric variable (snvaria.tipo = 1) across every employee whose status
        /// is not I, L or EL, not just the current worker. A malformed pcampo, a rejected result or
        /// a NULL sum from no matching rows gives 0.
        /// </summary>
        public decimal Suma_Campo(string pcampo)
        {
            if (string.IsNullOrEmpty(pcampo))
                return 0;

            string[] campo = pcampo.Split('_');
            if (campo.Length != 2)
                return 0;

            // The subquery is tied to each row by e.cod_emp = ev.cod_emp, so each variable row
            // counts only when its own employee passes the status filter.
            StringBuilder sog = new StringBuilder(("SELECT sum(ev.val_n) AS total FROM snem_va AS ev INNER JOIN snvaria AS v ON((v.tipo=1)AND(v.co_var = ev.co_var)) WHERE ev.cod_emp in (select e.cod_emp from snemple AS e WHERE e.status!='I' AND  e.status!='L' AND e.status!='EL' AND e.cod_emp=ev.cod_emp) AND ev.co_var = '" + EscaparSql(campo[1]) + "'"));
            DataSet ds = ObtenerDatosGenerico(sog);

            if (!ValidarDs(ds))
                return 0;

            return ds.Tables[0].Rows[0]["total"] is DBNull ? 0 : Convert.ToDecimal(ds.Tables[0].Rows[0]["total"]);
        }
        /// <summary>
        /// Returns true only when every row returned by FuncSueldoSueraTope has
        /// totalConceptoVariable strictly greater than totalConceptoVerificacion. The period runs
        /// from Fecha_Ini_Nomina to CantMeses months later, for the current worker. A missing start
        /// date, a concept not in prefix_code form or a rejected result gives false.
        /// </summary>
        public bool sueldo_supera_tope(DateTime? Fecha_Ini_Nomina, int CantMeses, string ConceptoSueldoVariable, string ConceptoVerificacion)
        {
            if (!Fecha_Ini_Nomina.HasValue)
                return false;

            string[] ConceptoVar = ConceptoSueldoVariable.Split('_');
            string[] ConceptoVeri = ConceptoVerificacion.Split('_');

            if (ConceptoVar.Length != 2 || ConceptoVeri.Length != 2)
                return false;

            // AddMonths clamps to the last valid day, so a start on the 31st plus one month ends
            // on the last day of a shorter month. A negative CantMeses puts the end before the
            // start.
            DateTime fechaHasta = Fecha_Ini_Nomina.Value.AddMonths(CantMeses);

            StringBuilder sw = new StringBuilder();
            sw.Append("SELECT * FROM [dbo].[FuncSueldoSueraTope] (" + ObtenerFechaSql(Fecha_Ini_Nomina.Value) + "," + ObtenerFechaSql(fechaHasta) + ",'" + EscaparSql(ConceptoVar[1]) + "','" + EscaparSql(ConceptoVeri[1]) + "','" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "')");

            DataSet ds = ObtenerDatosGenerico(sw);

            if (!ValidarDs(ds))
                return false;

            // Rows (1200, 1000) and (900, 1000) return false at the second row because 900 <=
            // 1000, while a single row (1200, 1000) returns true. Equal totals count as not
            // exceeding.
            foreach (DataRow dr in ds.Tables[0].Rows)
                if (Convert.ToDecimal(dr["totalConceptoVariable"]) <= Convert.ToDecimal(dr["totalConceptoVerificacion"]))
                    return false;

            return true;
        }
        /// <summary>
        /// Picks the snuni_trib value in force on dExpr: among all rows, the one with the latest
        /// uni_fecp that is not after dExpr. A missing date or a rejected result returns 0.
        /// </summary>
        public decimal valor_UnidadTributaria(DateTime? dExpr)
        {
            if (!dExpr.HasValue)
                return 0;

            StringBuilder query = new StringBuilder(@"SELECT TOP (1) valor FROM snuni_trib WHERE uni_fecp <= " + ObtenerFechaSql(dExpr.Value) + " ORDER BY uni_fecp DESC");
            DataSet ds = ObtenerDatosGenerico(query);

            if (!ValidarDs(ds))
                return 0;
            return Convert.ToDecimal(ds.Tables[0].Rows[0]["valor"]);
        }
        public object valor_Tabla(int pCodigo, object pValor, object pdefault)
        {
            // Forces '.' as the decimal separator when writing numbers into the SQL text, whatever
            // the thread culture, so 12,5 in a comma culture is sent as 12.5.
            System.Globalization.NumberFormatInfo groupFormat = new System.Globalization.NumberFormatInfo();
            groupFormat.NumberDecimalSeparator = ".";

            if (pCodigo <= 0 || object.Equals(pValor, null))
                return pdefault;

            StringBuilder prueba = new StringBuilder(@" EXEC pObtenerFuncValorTabla @iCo_Tabla = " + pCodigo + @", ");

            // The switch compares runtime type names, so a boxed long, double or float falls to
            // default and returns pdefault even though it is numeric.
            switch (pValor.GetType().Name)
            {
                case "DateTime":
                    // The builder is rebuilt so the date text from ObtenerFechaSql is first
                    // assigned to a smalldatetime variable. That variable is then passed, since
                    // EXEC takes only constants or variables as parameter values.
                    prueba = new StringBuilder(" declare @fechaVal smalldatetime; \r\n                                                select @fechaVal = " + ObtenerFechaSql((DateTime)pValor) + "; EXEC pObtenerFuncValorTabla @iCo_Tabla = " + pCodigo + @", ");
                    prueba.Append(" @iRango = 2, @sdHasta_F = @fechaVal");
                    break;
                case "Int32":
                    prueba.Append(" @iRango = 1, @sdHasta_N = " + ((int)pValor).ToString(groupFormat));
                    break;
                case "Decimal":
                    prueba.Append(" @iRango = 1, @sdHasta_N = " + ((decimal)pValor).ToString(groupFormat));
                    break;
                default:
                    return pdefault;
            }
            DataSet rs = ObtenerDatosGenerico(prueba);

            // The valor column says how to read resultado. 1 means a number, parsed as decimal
            // with '.' as separator, so 1234.50 gives 1234.50m. 2 and 3 return the raw cell; any
            // other code gives pdefault.
            if (ValidarDs(rs))
                switch (int.Parse(rs.Tables[0].Rows[0]["valor"].ToString()))
                {
                    case 1:
                        System.Globalization.NumberFormatInfo format = new System.Globalization.NumberFormatInfo()
                        {
                            NumberDecimalSeparator = ".",
                            NumberGroupSeparator = ",",
                        };
                        return decimal.Parse(rs.Tables[0].Rows[0]["resultado"].ToString(), System.Globalization.NumberStyles.Float, format);
                    case 2:
                        return rs.Tables[0].Rows[0]["resultado"];
                    case 3:
                        return rs.Tables[0].Rows[0]["resultado"];
                    default:
                        return pdefault;
                }
            return pdefault;
        }

        /// <summary>
        /// Same contract as valor_Tabla but calls pObtenerFuncValorTablaMin. Ints are written with
        /// their default ToString and decimals with the invariant culture, which also yields '.' as
        /// separator.
        /// </summary>
        public object valor_Tabla_Actual(int pCodigo, object pValor, object pdefault)
        {
            if (pCodigo <= 0 || object.Equals(pValor, null))
                return pdefault;

            StringBuilder prueba = new StringBuilder(@" EXEC pObtenerFuncValorTablaMin @iCo_Tabla = " + pCodigo + @", ");

            switch (pValor.GetType().Name)
            {
                case "DateTime":
                    prueba = new StringBuilder(" declare @fechaVal smalldatetime; \r\n                                                select @fechaVal = " + ObtenerFechaSql((DateTime)pValor) + "; EXEC pObtenerFuncValorTablaMin @iCo_Tabla = " + pCodigo + @", ");
                    prueba.Append(" @iRango = 2, @sdHasta_F = @fechaVal");
                    break;
                case "Int32":
                    prueba.Append(" @iRango = 1, @sdHasta_N = " + (int)pValor);
                    break;
                case "Decimal":
                    prueba.Append(" @iRango = 1, @sdHasta_N = " + ((decimal)pValor).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    break;
                default:
                    return pdefault;
            }
            DataSet rs = ObtenerDatosGenerico(prueba);

            if (ValidarDs(rs))
                switch (int.Parse(rs.Tables[0].Rows[0]["valor"].ToString()))
                {
                    case 1:
                        System.Globalization.NumberFormatInfo format = new System.Globalization.NumberFormatInfo()
                        {
                            NumberDecimalSeparator = ".",
                            NumberGroupSeparator = ",",
                        };
                        return decimal.Parse(rs.Tables[0].Rows[0]["resultado"].ToString(), System.Globalization.NumberStyles.Float, format);
                    case 2:
                        return rs.Tables[0].Rows[0]["resultado"];
                    case 3:
                        return rs.Tables[0].Rows[0]["resultado"];
                    default:
                        return pdefault;
                }
            return pdefault;
        }
        /// <summary>
        /// Sums valor_n over every snren_ta row joined to table nCodigo. An empty code, a rejected
        /// result or a NULL sum from no rows returns ndefault.
        /// </summary>
        public decimal total_Valor_Tabla(string nCodigo, decimal ndefault)
        {
            if (string.IsNullOrEmpty(nCodigo))
                return ndefault;

            StringBuilder prueba = new StringBuilder(@"SELECT sum(valor_n)as total FROM sntabla as t inner join snren_ta as r on(t.co_tabla = r.co_tabla) WHERE t.co_tabla = '" + EscaparSql(nCodigo) + "'");

            DataSet rs = ObtenerDatosGenerico(prueba);

            if (!ValidarDs(rs))
                return ndefault;

            return rs.Tables[0].Rows[0]["total"] is DBNull ? ndefault : Convert.ToDecimal(rs.Tables[0].Rows[0]["total"]);
        }

        /// <summary>
        /// Writes a value into one of the current worker's variables through
        /// pActualizarEmpleadoVariableFuncion and returns 1 once the batch runs. It returns 0 when
        /// the code is empty or has no underscore.
        /// </summary>
        public decimal actualizar_campovariable(string eVariable, object pValor)
        {
            if (isPrueba)
                return 1;

            if (string.IsNullOrEmpty(eVariable))
                return 0;

            if (eVariable.IndexOf('_', 0) < 0)
                return 0;

            // Unlike the Split checks elsewhere, the code here is everything after the first
            // underscore, trimmed, so X_A_B becomes A_B.
            string pCodigoVariable = EscaparSql(eVariable.Substring(eVariable.IndexOf('_', 0) + 1).Trim());
            string codigoEmpleado = EscaparSql(objTrabajador.Pk_Cod_Emp);

            StringBuilder prueba = new StringBuilder(@" EXEC [dbo].[pActualizarEmpleadoVariableFuncion] ");
            // A null value carries no type, so the variable's tipo in snvaria picks which
            // parameter is sent as NULL: 1 numeric (@deVal_N), 2 text (@sVal_C), 3 date
            // (@sdVal_F).
            if (object.Equals(pValor, null))
            {

                DataSet rs = ObtenerDatosGenerico(new StringBuilder("Select tipo from snvaria where co_var = '" + pCodigoVariable + "'"));
                if (!ValidarDs(rs))
                    return 0;

                switch (rs.Tables[0].Rows[0][0].ToString())
                {
                    case "1":
                        prueba.Append(" @deVal_N = NULL ,@sCod_Emp = '" + codigoEmpleado + "',@sCo_Var = '" + pCodigoVariable + "'");
                        break;
                    case "2":
                        prueba.Append(" @sVal_C = NULL,@sCod_Emp = '" + codigoEmpleado + "',@sCo_Var = '" + pCodigoVariable + "'");
                        break;
                    case "3":
                        prueba.Append(" @sdVal_F = NULL,@sCod_Emp = '" + codigoEmpleado + "',@sCo_Var = '" + pCodigoVariable + "'");
                        break;
                }
            }
            else
                switch (pValor.GetType().Name)
                {
                    case "DateTime":
                        prueba = new StringBuilder(" declare @fechaVal smalldatetime; \r\n                                                select @fechaVal = " + ObtenerFechaSql((DateTime)pValor) + "; EXEC\t[dbo].[pActualizarEmpleadoVariableFuncion] ");
                        prueba.Append(" @sdVal_F = @fechaVal,@sCod_Emp = '" + codigoEmpleado + "',@sCo_Var = '" + pCodigoVariable + "'");
                        break;
                    case "Int32":

                        prueba.Append(" @deVal_N = " + (int)pValor + ",@sCod_Emp = '" + codigoEmpleado + "',@sCo_Var = '" + pCodigoVariable + "'");
                        break;
                    case "Decimal":
                     
                        // decimal.ToString uses the current culture; replacing ',' with '.' turns
                        // 1234,56 into 1234.56 for the SQL text.
                        prueba.Append(" @deVal_N = " + 
                                        ((decimal)pValor).ToString().Replace(',','.') + 
                                        ",@sCod_Emp = '" 
                                        + codigoEmpleado + "',@sCo_Var = '" 
                                        + pCodigoVariable + "'");
                        break;
                    case "String":
                        prueba.Append(" @sVal_C = '" + EscaparSql((string)pValor) + "',@sCod_Emp = '" + codigoEmpleado + "',@sCo_Var = '" + pCodigoVariable + "'");
                        break;
                    default:
                        break;
                }
            // The returned DataSet is ignored; 1 is returned whenever execution comes back.
            ObtenerDatosGenerico(prueba);
            return 1;
        }

        public decimal actualizar_campofijo(string pcampo, object pvalor)
        {
            if (isPrueba)
                return 1;

            if (string.IsNullOrEmpty(pcampo) || object.Equals(pvalor, null))
                return 0;

            string valor;

            StringBuilder prueba = new StringBuilder();
            // Dates go through a declared @fechaVal and booleans become 1 or 0. Other types use
            // ToString, so a decimal follows the current culture.
            if (pvalor.GetType() == typeof(DateTime))
            {
                prueba.Append(" declare \r\n                    @fechaVal smalldatetime; \r\n                    select @fechaVal = " + ObtenerFechaSql((DateTime)pvalor) + ";");
                valor = "@fechaVal";
            }
            else if (pvalor.GetType() == typeof(string))
                valor = "''" + EscaparSql(EscaparSql((string)pvalor)) + "''";
            else if (pvalor.GetType() == typeof(bool))
                valor = Convert.ToBoolean(pvalor) ? "1" : "0";
            else
                valor = pvalor.ToString();

            // prueba is non-empty only for dates, so the variable name is passed bare and every
            // other value is wrapped in quotes. A string value already carries doubled quotes, so
            // abc arrives as '''abc''', a literal whose text includes the quotes.
            StringBuilder query = new StringBuilder(prueba + " EXEC\t[dbo].[pActualizarCampoFijo] @sCod_Emp = '" + EscaparSql(objTrabajador.Pk_Cod_Emp) + "',@sCampo = '" + EscaparSql(pcampo) + "',@sValor = " + (prueba.Length > 0 ? valor : "'" + valor + "'"));
            ObtenerDatosGenerico(query);
            return 1;
        }

        /// <summary>
        /// Reads one SNHISTOR value for a variable, employee and contract on exactly pfecha,
        /// returned as the raw cell. Numeric variables (tipo 1) give val_n, text (tipo 2) gives
        /// val_c, and anything else val_f. An empty code or contract, a code not in prefix_code
        /// form or a rejected result returns null.
        /// </summary>
        public object campo_var_histor(string pcodigo, DateTime pfecha, string pcontrato, string ptrabajador)
        {
            if (string.IsNullOrEmpty(pcodigo) || pfecha.Equals(null) || string.IsNullOrEmpty(pcontrato))
                return null;

            string[] nomvar = pcodigo.Split('_');
            if (nomvar.Length != 2)
                return null;
            // An empty ptrabajador falls back to the current worker.
            ptrabajador = (string.IsNullOrEmpty(ptrabajador) ? objTrabajador.Pk_Cod_Emp : ptrabajador);
            StringBuilder prueba = new StringBuilder("SELECT h.val_n, h.val_f, h.val_c,v.tipo FROM SNHISTOR AS h INNER JOIN SNVARIA AS v ON(h.co_var = v.co_var) WHERE h.CO_VAR='" + EscaparSql(nomvar[1]) + "' AND h.COD_EMP='" +
                                EscaparSql(string.IsNullOrEmpty(ptrabajador) ? objTrabajador.Pk_Cod_Emp : ptrabajador) + "' AND h.CO_CONT='" + EscaparSql(pcontrato) + "' AND h.fecha=" + ObtenerFechaSql(Convert.ToDateTime(pfecha)));

            DataSet ds = ObtenerDatosGenerico(prueba);

            if (!ValidarDs(ds))
                return null;

            // Only the first row is used if several match.
            if (Convert.ToInt32(ds.Tables[0].Rows[0]["tipo"]) == 1)
                return ds.Tables[0].Rows[0]["val_n"];
            else if (Convert.ToInt32(ds.Tables[0].Rows[0]["tipo"]) == 2)
                return ds.Tables[0].Rows[0]["val_c"];
            else
                return ds.Tables[0].Rows[0]["val_f"];

        }
        /// <summary>
        /// Same lookup as campo_var_histor, but h.fecha may be anywhere between ini_mes_act(pfecha)
        /// and fin_mes_act(pfecha). With no ORDER BY, which row comes first among several is up to
        /// the database. An empty code or contract returns a new plain object, while a malformed
        /// code or a rejected result returns null.
        /// </summary>
        public object campo_var_histor_fin_mes(string pcodigo, DateTime pfecha, string pcontrato, string ptrabajador)
        {
            if (string.IsNullOrEmpty(pcodigo) || pfecha.Equals(null) || string.IsNullOrEmpty(pcontrato))
                return new object();

            string[] nomvar = pcodigo.Split('_');
            if (nomvar.Length != 2)
                return null;

            StringBuilder prueba = new StringBuilder("SELECT h.val_n, h.val_f, h.val_c,v.tipo FROM SNHISTOR AS h INNER JOIN SNVARIA AS v ON(h.co_var = v.co_var) WHERE h.CO_VAR='" + EscaparSql(nomvar[1])
                + "' AND h.COD_EMP='" + EscaparSql(string.IsNullOrEmpty(ptrabajador) ? objTrabajador.Pk_Cod_Emp : ptrabajador) + "' AND h.CO_CONT='" + EscaparSql(pcontrato) + "' AND h.fecha BETWEEN " + ObtenerFechaSql(ini_mes_act(pfecha).Value) + " AND " + ObtenerFechaSql(fin_mes_act(pfecha).Value));

            DataSet ds = ObtenerDatosGenerico(prueba);

            if (!ValidarDs(ds))
                return null;

            if (Convert.ToInt32(ds.Tables[0].Rows[0]["tipo"]) == 1)
                return ds.Tables[0].Rows[0]["val_n"];
            else if (Convert.ToInt32(ds.Tables[0].Rows[0]["tipo"]) == 2)
                return ds.Tables[0].Rows[0]["val_c"];
            else
                return ds.Tables[0].Rows[0]["val_f"];
        }

        /// <summary>
        /// Writes a constant through pActualizarConstanteFuncion for string, decimal or DateTime
        /// values and returns 1. A null value, any other type (int included) or a code not in
        /// prefix_code form returns 0, and isPrueba returns 1 without writing.
        /// </summary>
        public decimal actualizar_constante(string eConstate, object pValor)
        {
            if (isPrueba)
                return 1;

            if (string.IsNullOrEmpty(eConstate))
                return 0;
            string[] constante = eConstate.Split('_');
            if (constante.Length != 2)
                return 0;

            StringBuilder prueba = null;
            if (pValor == null)
                return 0;
            if (pValor.GetType() == typeof(string))
                prueba = new StringBuilder("EXEC\t[dbo].[pActualizarConstanteFuncion] @sVal_C = '" + EscaparSql((string)pValor) + "',@sCo_Const = '" + EscaparSql(constante[1]) + "'");
            // The decimal is formatted with the invariant culture and sent quoted, for example
            // '12.5'.
            if (pValor.GetType() == typeof(decimal))
                prueba = new StringBuilder("EXEC\t[dbo].[pActualizarConstanteFuncion] @deVal_N = '" + Convert.ToDecimal(pValor).ToString(System.Globalization.CultureInfo.InvariantCulture) + "',@sCo_Const = '" + EscaparSql(constante[1]) + "'");
            if (pValor.GetType() == typeof(DateTime))
                prueba = new StringBuilder(" declare @fechaVal smalldatetime; \r\n                select @fechaVal = " + ObtenerFechaSql((DateTime)pValor) + ";  EXEC\t[dbo].[pActualizarConstanteFuncion] @sdVal_F = @fechaVal,@sCo_Const = '" + EscaparSql(constante[1]) + "'");

            if (prueba == null)
                return 0;
            ObtenerDatosGenerico(prueba);
            return 1;
        }

        #region CONCEPTOS
        /// <summary>
        /// Returns the net amount of the worker's snnomi lines on receipts whose fec_emis falls in
        /// [pFechaInicio, pFechaFin], both ends included. tipo 1 and 4 add, every other tipo
        /// subtracts, and isnull turns an empty set into 0. Amounts 100 (tipo 1), 40 (tipo 4) and
        /// 30 (tipo 2) give 110. An empty pCod_Emp means the current worker.
        /// </summary>
        private decimal Total_Conceptos(DateTime? pFechaInicio, DateTime? pFechaFin, UtilizarEn pAccion, string pCod_Emp, bool pContratoActual)
        {
            if (!pFechaInicio.HasValue || !pFechaFin.HasValue)
                return 0;

            StringBuilder query = new StringBuilder();
            query.Append("Select  isnull(sum(case  \t\twhen snnomi.tipo = 1 or snnomi.tipo = 4 then snnomi.monto  \t\telse snnomi.monto * -1  \tend),0) as total " +
                " From snnomi  \tinner join snconcep on snnomi.co_conce = snconcep.co_conce " +
                " \tinner join snrecibo on snnomi.reci_num = snrecibo.reci_num  Where " +
                " \tsnnomi.cod_emp = '" + EscaparSql(string.IsNullOrEmpty(pCod_Emp) ? objTrabajador.Pk_Cod_Emp : pCod_Emp) + "' " +
                " \tand snrecibo.fec_emis between " + ObtenerFechaSql(pFechaInicio.Value) + " and " + ObtenerFechaSql(pFechaFin.Value));

            // Restricts to the contract in objUContrato, which is dereferenced and so must be set
            // when pContratoActual is true.
            if (pContratoActual)
                query.Append(" and snnomi.co_cont = '" + EscaparSql(objUContrato.Pk_Co_Cont) + "'");

            // Each listed UtilizarEn value adds its snconcep flag filter; a value with no case
            // adds none, so every concept counts.
            switch (pAccion)
            {
                case UtilizarEn.Vacaciones:
                    query.Append(" \tand snconcep.vacacion = 1");
                    break;
                case UtilizarEn.Prestaciones:
                    query.Append(" \tand snconcep.prestaciones = 1");
                    break;
                case UtilizarEn.Acumulados:
                    query.Append(" \tand snconcep.acumula = 1");
                    break;
                case UtilizarEn.Utilidades:
                    query.Append(" \tand snconcep.utilidad = 1");
                    break;
                case UtilizarEn.Otros5:
                    query.Append(" \tand snconcep.otros5 = 1");
                    break;
                case UtilizarEn.Salario_Art:
                    query.Append(" \tand snconcep.salarioArt = 1");
                    break;
                case UtilizarEn.Otros1:
                    query.Append(" \tand snconcep.otros1 = 1");
                    break;
                case UtilizarEn.Otros2:
                    query.Append(" \tand snconcep.otros2 = 1");
                    break;
                case UtilizarEn.Otros3:
                    query.Append(" \tand snconcep.otros3 = 1");
                    break;
                case UtilizarEn.Otros4:
                    query.Append(" \tand snconcep.otros4 = 1");
                    break;
                case UtilizarEn.Otros6:
                    query.Append(" \tand snconcep.otros6 = 1");
                    break;
                case UtilizarEn.Otros7:
                    query.Append(" \tand snconcep.otros7 = 1");
                    break;
                case UtilizarEn.Otros8:
                    query.Append(" \tand snconcep.otros8 = 1");
                    break;
                case UtilizarEn.Otros9:
                    query.Append(" \tand snconcep.otros9 = 1");
                    break;
                case UtilizarEn.Otros10:
                    query.Append(" \tand snconcep.otros10 = 1");
                    break;
                case UtilizarEn.Otros11:
                    query.Append(" \tand snconcep.otros11 = 1");
                    break;
                case UtilizarEn.Otros12:
                    query.Append(" \tand snconcep.otros12 = 1");
                    break;
                case UtilizarEn.Otros13:
                    query.Append(" \tand snconcep.otros13 = 1");
                    break;
                case UtilizarEn.Otros14:
                    query.Append(" \tand snconcep.otros14 = 1");
                    break;
                case UtilizarEn.Otros15:
                    query.Append(" \tand snconcep.otros15 = 1");
                    break;
            }

            DataSet ds = ObtenerDatosGenerico(query);

            if (!ValidarDs(ds))
                return 0;

            // The total is parsed from its string form with the current culture.
            return decimal.Parse(ds.Tables[0].Rows[0]["total"].ToString());
        }

        /// <summary>
        /// Net total of concepts flagged snconcep.vacacion = 1 for the given period, employee and
        /// contract choice.
        /// </summary>
        public decimal conceptos_vacaciones(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Vacaciones, pCod_Emp, pContratoActual);
        }
        #endregion
    }

}
