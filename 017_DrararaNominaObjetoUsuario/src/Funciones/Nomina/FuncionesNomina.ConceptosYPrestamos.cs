using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Drarara.Nomina.Exceptions;
using System.Xml.Serialization;

namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    /// <summary>
    /// Contiene el conjunto de funciones de la nómina, necesarias para interpretar formulas avanzadas.
    /// Hereda de FuncionesBase
    /// </summary>
    public sealed partial class FuncionesNomina : FuncionesBase
    {
        #region Conceptos
        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo de prestaciones.
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_prestaciones(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {

            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Prestaciones, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo de acumulados.
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        /// <param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_acumulados(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Acumulados, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo de utilidades.
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_utilidades(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Utilidades, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo de salario articulo 133.
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_salario_art133(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Salario_Art, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros1".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros1(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros1, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros2".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros2(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros2, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros3".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros3(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros3, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros4".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros4(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros4, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros5".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros5(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros5, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros6".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros6(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros6, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros7".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros7(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros7, pCod_Emp, pContratoActual);
        }

        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros8".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros8(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros8, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros9".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros9(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros9, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros10".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros10(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros10, pCod_Emp, pContratoActual);
        }



        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros11".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros11(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros11, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros12".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros12(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros12, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros13".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros13(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros13, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros14".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros14(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros14, pCod_Emp, pContratoActual);
        }


        ///<summary>
        ///Retorna la sumatoria de conceptos que aplican para el cálculo "Otros15".
        ///</summary>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se aplica en el contrato actual.</param>
        ///<param name="pContratoActual">Indica si la búsqueda se debe hacer en el contrato actual.</param>
        public decimal conceptos_otros15(DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, bool pContratoActual)
        {
            return Total_Conceptos(pFechaInicio, pFechaFin, UtilizarEn.Otros15, pCod_Emp, pContratoActual);
        }
        #endregion

        #region Conceptos Valor a...

        ///<summary>
        ///Retorna un valor determinado según la acción seleccionada de un concepto específico.
        ///</summary>
        ///<param name="pCod_Concepto">Código del concepto</param>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        /// <param name="pCod_Emp">Código del Empleado</param>
        ///<param name="pAccion">Acción o tipo de búsqueda</param>
        ///<returns>Monto del Concepto</returns>
        private decimal Total_Valor_Concepto(string pCod_Concepto, DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp, int pAccion)
        {
            string codigoConcepto = string.Empty;
            if (!pFechaInicio.HasValue || !pFechaFin.HasValue || string.IsNullOrEmpty(pCod_Concepto))
                return 0;
            // A code without an underscore is used whole, and "C_100" gives "100". With more than
            // one underscore the first two characters are dropped, so "C_A_B" gives "A_B". This
            // strips the "C_" prefix that lista_conceptos adds, so its output can be passed back
            // here.
            string[] args = pCod_Concepto.Split('_');

            if (args.Length < 2)
                codigoConcepto = args[0];
            if (args.Length == 2)
                codigoConcepto = args[1];
            if (args.Length > 2)
                codigoConcepto = pCod_Concepto.Substring(2);

            StringBuilder sqlCon = new StringBuilder();
            // Types 1 and 4 add to the total and every other type subtracts. For example, an
            // assignment of 500 and a deduction of 120 give 380. ISNULL makes an empty match
            // return 0 instead of NULL.
            string campos = " isnull(sum(case " +
                            "\t\twhen snnomi.tipo = 1 " +
                            "or snnomi.tipo = 4 then snnomi.monto " +
                            "\t\telse snnomi.monto * -1 " +
                            "\tend),0) as total ";

            // An empty employee code falls back to the current worker. BETWEEN includes both the
            // start and the end date.
            string parametros = " \tsnnomi.cod_emp = '" + EscaparSql(string.IsNullOrEmpty(pCod_Emp) ? objTrabajador.Pk_Cod_Emp : pCod_Emp) +
                                "'  " +
                                "and snrecibo.fec_emis between " + ObtenerFechaSql(pFechaInicio.Value) + " and " +
                                ObtenerFechaSql(pFechaFin.Value) +
                                "    and snnomi.co_conce = '" + EscaparSql(codigoConcepto) + "'";

            switch (pAccion)
            {
                // An aggregate with no GROUP BY always returns one row, even when nothing matches,
                // so reading Rows[0] below is safe for cases 1 and 2.
                case 1: //Valor Acumulado

                    sqlCon.Append("Select " + campos + " From snnomi " +
                                  "\tinner join snconcep on snnomi.co_conce = snconcep.co_conce  " +
                                  "  inner join snrecibo on snnomi.reci_num = snrecibo.reci_num Where " + parametros);
                    break;
                case 2: //Valor Promedio
                    sqlCon.Append(
                    "Select        count(snnomi.cod_emp) as cantidad, " + campos + " From snnomi " +
                    "   inner join snrecibo on snnomi.reci_num = snrecibo.reci_num Where " + parametros);
                    break;

                // Returns the raw amount of the most recent row, with no sign applied by type,
                // unlike cases 1 and 2.
                case 3: //Ultimo valor
                    sqlCon.Append(
                    "Select        top 1 snnomi.fec_emis, snnomi.monto as total From snnomi  " +
                    "  inner join snrecibo on snnomi.reci_num = snrecibo.reci_num Where " + parametros +
                    " ORDER BY FEC_EMIS DESC");
                    break;




            }

            DataSet dsDatos = ObtenerDatosGenerico(sqlCon);
            if (!ValidarDs(dsDatos))
                return 0;

            // Any other pAccion value builds no query, so it is expected to fail the ValidarDs
            // check and return 0.
            switch (pAccion)
            {
                case 1:
                case 3:
                    return decimal.Parse(dsDatos.Tables[0].Rows[0]["total"].ToString());

                case 2:
                    // The average is the signed total divided by the row count, for example 300 /
                    // 3 = 100. A count of zero returns 0 and avoids a division by zero.
                    if (decimal.Parse(dsDatos.Tables[0].Rows[0]["cantidad"].ToString()) > 0)
                        return decimal.Parse(dsDatos.Tables[0].Rows[0]["total"].ToString()) /
                               decimal.Parse(dsDatos.Tables[0].Rows[0]["cantidad"].ToString());
                    break;
            }
            return 0;
        }

        ///<summary>
        ///Retorna un valor acumulado de un concepto específico
        ///</summary>
        ///<param name="pCod_Concepto">Código del concepto</param>
        ///<param name="pFechaInicio">Fecha Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha Fin de Búsqueda</param>
        /// <param name="pCod_Emp">Código del Empleado => Si es nulo, se coloca el módulo asociado.</param>
        public decimal conceptos_valor_acumulado(string pCod_Concepto, DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp)
        {
            return Total_Valor_Concepto(pCod_Concepto, pFechaInicio, pFechaFin, pCod_Emp, 1);
        }


        ///<summary>
        ///Retorna un valor promedio de un concepto específico.
        ///</summary>
        ///<param name="pCod_Concepto">Código del concepto</param>
        ///<param name="pFechaInicio">Fecha de Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha de Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se coloca el módulo asociado.</param>
        public decimal conceptos_valor_promedio(string pCod_Concepto, DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp)
        {
            return Total_Valor_Concepto(pCod_Concepto, pFechaInicio, pFechaFin, pCod_Emp, 2);
        }


        ///<summary>
        ///Retorna el ultimo valor histórico de un concepto en específico..
        ///</summary>
        ///<param name="pCod_Concepto">Código del concepto</param>
        ///<param name="pFechaInicio">Fecha de Inicio de Búsqueda</param>
        ///<param name="pFechaFin">Fecha de Fin de Búsqueda</param>
        ///<param name="pCod_Emp">Código del Empleado => Si es nulo, se coloca el módulo asociado.</param>
        public decimal conceptos_valor_ultimo(string pCod_Concepto, DateTime? pFechaInicio, DateTime? pFechaFin, string pCod_Emp)
        {
            return Total_Valor_Concepto(pCod_Concepto, pFechaInicio, pFechaFin, pCod_Emp, 3);
        }

        #endregion

        #region Conceptos Por Rango de Fechas

        /// <summary>
        /// Adds unsigned amounts of one type (1, 2 or 3) for the current worker only. A missing
        /// date, a start date that is not strictly before the end date (so a single-day range also
        /// counts), or a type outside 1..3 returns 0.
        /// </summary>
        private decimal Total_PorTipoConcepto(DateTime? fec_ini, DateTime? fec_fin, int tipoConcepto)
        {
            if (!fec_ini.HasValue || !fec_fin.HasValue)
                return 0;

            if (fec_ini >= fec_fin || !Between(tipoConcepto, 1, 3))
                return 0;

            var sqlCon = new StringBuilder();
            sqlCon.Append("SELECT SUM(monto) AS total " +
                          " FROM snnomi n " +
                          " WHERE n.cod_emp = '" + objTrabajador.Pk_Cod_Emp + "' " +
                          " AND n.fec_emis between " + ObtenerFechaSql(fec_ini.Value) +
                          " AND " + ObtenerFechaSql(fec_fin.Value) +
                          " AND n.tipo = " + tipoConcepto);
            DataSet dsDatos = ObtenerDatosGenerico(sqlCon);
            // SUM over no rows gives NULL, not 0, so DBNull is checked before converting.
            if (ValidarDs(dsDatos) && !(dsDatos.Tables[0].Rows[0]["total"] is DBNull))
                return Convert.ToDecimal(dsDatos.Tables[0].Rows[0]["total"]);
            return 0;
        }


        ///<summary>
        ///Retorna la sumatoria de las asignaciones en un rango de fechas específico.
        ///</summary>
        ///<param name="fec_ini">Fecha de Inicio</param>
        ///<param name="fec_fin">Fecha de Fin</param>
        public decimal asignaciones(DateTime? fec_ini, DateTime? fec_fin)
        {
            return Total_PorTipoConcepto(fec_ini, fec_fin, 1);
        }


        ///<summary>
        ///Retorna la sumatoria de las deducciones en un rango de fechas específico.
        ///</summary>
        ///<param name="fec_ini">Fecha de Inicio</param>
        ///<param name="fec_fin">Fecha de Fin</param>
        public decimal deducciones(DateTime? fec_ini, DateTime? fec_fin)
        {
            return Total_PorTipoConcepto(fec_ini, fec_fin, 2);
        }

        ///<summary>
        ///Retorna la sumatoria de las retenciones en un rango de fechas específico.
        ///</summary>
        ///<param name="fec_ini">Fecha de Inicio</param>
        ///<param name="fec_fin">Fecha de Fin</param>
        public decimal retenciones(DateTime? fec_ini, DateTime? fec_fin)
        {
            return Total_PorTipoConcepto(fec_ini, fec_fin, 3);
        }

        #endregion

        #region Valores Históricos
        /// <summary>
        /// Retorna un valor determinado según la acción seleccionada de un concepto específico.
        /// </summary>
        /// <param name="pFecha">Fecha de Generación</param>
        /// <param name="pCod_Concepto">Código del concepto</param>
        /// <param name="pEmpleado">Trabajador</param>
        /// <returns>Monto del Concepto</returns>
        public decimal valor_generado(DateTime? pFecha, string pCod_Concepto, string pEmpleado)
        {
            string codigoConcepto = string.Empty;
            if (!pFecha.HasValue || string.IsNullOrEmpty(pCod_Concepto))
                return 0;
            var args = pCod_Concepto.Split('_');

            if (args.Length < 2)
                codigoConcepto = args[0];
            if (args.Length == 2)
                codigoConcepto = args[1];
            if (args.Length > 2)
                codigoConcepto = pCod_Concepto.Substring(2);

            var sqlCon = new StringBuilder();
            sqlCon.Append("SELECT isnull(sum(a.monto),0) as total FROM SNNOMI a, snrecibo b " +
                          " WHERE b.FEC_EMIS =" + ObtenerFechaSql(pFecha.Value) +
                          " and a.reci_num = b.reci_num  " +
                          " AND b.COD_EMP = '" + EscaparSql(string.IsNullOrEmpty(pEmpleado) ? objTrabajador.Pk_Cod_Emp : pEmpleado) +
                          "'  AND a.CO_CONCE  = '" + EscaparSql(codigoConcepto) + "'");
            DataSet dsDatos = ObtenerDatosGenerico(sqlCon);
            if (!ValidarDs(dsDatos))
                return 0;
            return decimal.Parse(dsDatos.Tables[0].Rows[0]["total"].ToString());

        }

        /// <summary>
        ///  Retorna un valor auxiliar determinado según la acción seleccionada de un concepto específico.
        /// </summary>
        /// <param name="pFecha">Fecha de Generación</param>
        /// <param name="pCod_Concepto">Código del concepto</param>
        /// <param name="pEmpleado">Trabajador</param>
        /// <returns>Valor auxiliar del concepto</returns>
        public object valor_aux_generado(DateTime? pFecha, string pCod_Concepto, string pEmpleado)
        {
            string codigoConcepto = string.Empty;
            if (!pFecha.HasValue || string.IsNullOrEmpty(pCod_Concepto))
                return null;
            var args = pCod_Concepto.Split('_');

            if (args.Length < 2)
                codigoConcepto = args[0];
            if (args.Length == 2)
                codigoConcepto = args[1];
            if (args.Length > 2)
                codigoConcepto = pCod_Concepto.Substring(2);

            var sqlCon = new StringBuilder();
            sqlCon.Append("SELECT auxi_cha,auxi_num FROM SNNOMI a, snrecibo b " +
                          " WHERE b.FEC_EMIS =" + ObtenerFechaSql(pFecha.Value) +
                          " and a.reci_num = b.reci_num  " +
                          " AND b.COD_EMP = '" + EscaparSql(string.IsNullOrEmpty(pEmpleado) ? objTrabajador.Pk_Cod_Emp : pEmpleado) +
                          "'  AND a.CO_CONCE  = '" + EscaparSql(codigoConcepto) + "'");
            DataSet dsDatos = ObtenerDatosGenerico(sqlCon);
            if (!ValidarDs(dsDatos))
                return null;
            // A DBNull in auxi_num would turn into an empty string, so it is checked before
            // decimal.Parse.
            return !(dsDatos.Tables[0].Rows[0]["auxi_num"] is DBNull) &&
                   decimal.Parse(dsDatos.Tables[0].Rows[0]["auxi_num"].ToString()) > 0 ||
                   dsDatos.Tables[0].Rows[0]["auxi_cha"] is DBNull
                       ? dsDatos.Tables[0].Rows[0]["auxi_num"]
                       : dsDatos.Tables[0].Rows[0]["auxi_cha"];
        }


        /// <summary>
        /// Retorna un valor determinado según la acción seleccionada de un concepto específico del contrato actual.
        /// </summary>
        /// <param name="pFecha">Fecha de Generación</param>
        /// <param name="pCod_Concepto">Código del concepto</param>
        /// <param name="pEmpleado">Trabajador</param>
        /// <returns>Monto del Concepto</returns>
        public decimal valor_generado_actual(DateTime? pFecha, string pCod_Concepto, string pEmpleado)
        {
            string codigoConcepto = string.Empty;
            if (!pFecha.HasValue || string.IsNullOrEmpty(pCod_Concepto))
                return 0;
            var sqlCon = new StringBuilder();
            var args = pCod_Concepto.Split('_');

            if (args.Length < 2)
                codigoConcepto = args[0];
            if (args.Length == 2)
                codigoConcepto = args[1];
            if (args.Length > 2)
                codigoConcepto = pCod_Concepto.Substring(2);

            sqlCon.Append("SELECT top (1) a.monto as total " +
                          " FROM SNNOMI  a, snrecibo b " +
                          " WHERE a.reci_num = b.reci_num  AND b.COD_EMP = '" +
                          EscaparSql(string.IsNullOrEmpty(pEmpleado) ? objTrabajador.Pk_Cod_Emp : pEmpleado) +
                          "'  AND a.CO_CONCE  = '" + EscaparSql(codigoConcepto) + "'  AND a.CO_CONT = '" +
                          objUContrato.Pk_Co_Cont + "' order by a.reci_num desc");
            DataSet dsDatos = ObtenerDatosGenerico(sqlCon);
            if (!ValidarDs(dsDatos))
                return 0;
            return decimal.Parse(dsDatos.Tables[0].Rows[0]["total"].ToString());

        }


        /// <summary>
        /// Retorna un valor determinado según la acción seleccionada de un concepto específico.
        /// </summary>
        /// <param name="pCod_Concepto">Código del concepto</param>
        /// <param name="pFecha_Inicio"> Fecha de Inicio</param>
        /// <param name="pFecha_Fin">Fecha de Fin</param>
        /// <param name="pEmpleado">Trabajador</param>
        /// <returns>Monto del Concepto</returns>
        public decimal concepto_auxiliar_acumulado(string pCod_Concepto, DateTime? pFecha_Inicio, DateTime? pFecha_Fin, string pEmpleado)
        {
            string codigoConcepto = string.Empty;
            if (!pFecha_Inicio.HasValue || !pFecha_Fin.HasValue || string.IsNullOrEmpty(pCod_Concepto))
                return 0;

            string[] args = pCod_Concepto.Split('_');
            if (args.Length < 2)
                codigoConcepto = args[0];
            if (args.Length == 2)
                codigoConcepto = args[1];
            if (args.Length > 2)
                codigoConcepto = pCod_Concepto.Substring(2);


            var sqlCon = new StringBuilder();
            // Same sign rule as the amounts, but applied to AUXI_NUM. A null auxiliary value
            // counts as 0.
            sqlCon.Append("SELECT  ISNULL(SUM ( CASE " +
                          " \t\tWHEN TIPO = 1 OR TIPO = 4 THEN ISNULL(AUXI_NUM,0) " +
                          " \t\tELSE ISNULL(AUXI_NUM,0) * -1 " +
                          " \t  END ),0) AS TOTAL " +
                          " FROM SNNOMI " +
                          " WHERE FEC_EMIS BETWEEN " +
                          ObtenerFechaSql(pFecha_Inicio.Value) + " AND " + ObtenerFechaSql(pFecha_Fin.Value) +
                          " AND COD_EMP = '" + EscaparSql(string.IsNullOrEmpty(pEmpleado) ? objTrabajador.Pk_Cod_Emp : pEmpleado) +
                          "'  AND CO_CONCE  = '" + EscaparSql(codigoConcepto) + "' ");
            DataSet dsDatos = ObtenerDatosGenerico(sqlCon);
            if (!ValidarDs(dsDatos))
                return 0;
            return decimal.Parse(dsDatos.Tables[0].Rows[0]["TOTAL"].ToString());
        }
        #endregion

        #region Acumulados Fecha

        ///<summary>
        ///Retorna el total de conceptos generados para la fecha específica del contrato actual, al cual se le aplica el calculo de "Acumula".
        ///</summary>
        ///<param name="pFecha">Fecha de Búsqueda</param>
        /// <param name="pCod_Empleado">Trabajador</param>
        public decimal conceptos_acumulados_actual(DateTime? pFecha, string pCod_Empleado)
        {
            if (!pFecha.HasValue)
                return 0;

            var sqlCon = new StringBuilder();

            sqlCon.Append("Select  isnull(sum(case " +
                          "\t\twhen snnomi.tipo = 1 or snnomi.tipo = 4 then snnomi.monto " +
                          "\t\telse snnomi.monto * -1 " +
                          "\tend),0) as total " +
                          " From snnomi " +
                          "\tinner join snconcep on snnomi.co_conce = snconcep.co_conce " +
                          " Where snconcep.acumula = 1 " +
                          "\tand snnomi.cod_emp = '" + EscaparSql(string.IsNullOrEmpty(pCod_Empleado) ? objTrabajador.Pk_Cod_Emp : pCod_Empleado) + "' " +
                          " \tand snnomi.fec_emis = " +
                          ObtenerFechaSql(pFecha.Value) + " AND co_cont = '" + objUContrato.Pk_Co_Cont + "'");
            DataSet dsDatos = ObtenerDatosGenerico(sqlCon);
            if (!ValidarDs(dsDatos))
                return 0;
            return decimal.Parse(dsDatos.Tables[0].Rows[0]["total"].ToString());
        }
        #endregion

        #region Lista de Conceptos

        /// <summary>
        /// Obtiene la lista de códigos de conceptos asociados a una FuncionesNomina
        /// </summary>
        /// <param name="tipoConcepto">Tipo de FuncionesNomina donde se asociarán los conceptos a retornar la lista</param>
        public List<string[]> lista_conceptos(UtilizarEn tipoConcepto)
        {
            var sqlCon = new StringBuilder();
            var listaConceptos = new List<string[]>();

            sqlCon.Append("Select ec.co_conce,c.tipo from snem_co ec inner join snconcep c on ec.co_conce = c.co_conce"+ 
                " where ec.cod_emp = '" + objTrabajador.Pk_Cod_Emp + "' and tipo <> 4");
            // A category with no case here adds no extra filter and lists every assigned concept.
            switch (tipoConcepto)
            {
                case UtilizarEn.Vacaciones:
                    sqlCon.Append(" and c.vacacion = 1");
                    break;
                case UtilizarEn.Prestaciones:
                    sqlCon.Append(" and c.prestaciones = 1");
                    break;
                case UtilizarEn.Acumulados:
                    sqlCon.Append(" and c.acumula = 1");
                    break;
                case UtilizarEn.Utilidades:
                    sqlCon.Append(" and c.utilidad = 1");
                    break;
                case UtilizarEn.Salario_Art:
                    sqlCon.Append(" and c.salarioArt = 1");
                    break;
                case UtilizarEn.Otros1:
                    sqlCon.Append(" and c.otros1 = 1");
                    break;
                case UtilizarEn.Otros2:
                    sqlCon.Append(" and c.otros2 = 1");
                    break;
                case UtilizarEn.Otros3:
                    sqlCon.Append(" and c.otros3 = 1");
                    break;
                case UtilizarEn.Otros4:
                    sqlCon.Append(" and c.otros4 = 1");
                    break;
                case UtilizarEn.Otros5:
                    sqlCon.Append(" and c.otros5 = 1");
                    break;
                case UtilizarEn.Otros6:
                    sqlCon.Append(" \tand c.otros6 = 1");
                    break;
                case UtilizarEn.Otros7:
                    sqlCon.Append(" \tand c.otros7 = 1");
                    break;
                case UtilizarEn.Otros8:
                    sqlCon.Append(" \tand c.otros8 = 1");
                    break;
                case UtilizarEn.Otros9:
                    sqlCon.Append(" \tand c.otros9 = 1");
                    break;
                case UtilizarEn.Otros10:
                    sqlCon.Append(" \tand c.otros10 = 1");
                    break;
                case UtilizarEn.Otros11:
                    sqlCon.Append(" \tand c.otros11 = 1");
                    break;
                case UtilizarEn.Otros12:
                    sqlCon.Append(" \tand c.otros12 = 1");
                    break;
                case UtilizarEn.Otros13:
                    sqlCon.Append(" \tand c.otros13 = 1");
                    break;
                case UtilizarEn.Otros14:
                    sqlCon.Append(" \tand c.otros14 = 1");
                    break;
                case UtilizarEn.Otros15:
                    sqlCon.Append(" \tand c.otros15 = 1");
                    break;
            }
            DataSet dsDatos = ObtenerDatosGenerico(sqlCon);
            if (ValidarDs(dsDatos))
            {
                foreach (DataRow dr in dsDatos.Tables[0].Rows)
                {
                    // The code is trimmed because the column may be padded. The "C_" prefix is the
                    // form the concept functions expect and strip again.
                    listaConceptos.Add(new[] {"C_" + dr[0].ToString().Trim(), dr[1].ToString()});
                }
            }
            return listaConceptos;
        }

        #endregion

        #region Conceptos Específicos

        ///<summary>
        ///Retorna el total de conceptos relacionados a una relación con específica, y puede filtrar por un tipo de concepto.
        ///</summary>
        ///<param name="pFechaGeneracion">  Fecha de Generación</param>
        ///<param name="pRelacionCon"> Relación de Conceptos</param>
        ///<param name="pTipoConcepto">  Tipo del Concepto</param>
        public decimal total_generado_conceptos(DateTime? pFechaGeneracion, RelacionCon pRelacionCon, TipoConcepto pTipoConcepto)
        {
            if (!pFechaGeneracion.HasValue)
                return 0;
            var sqlCon = new StringBuilder();

            sqlCon.Append("Select  isnull(sum(snnomi.monto),0) as total " +
                          " From snnomi " +
                          "\tinner join snconcep on snnomi.co_conce = snconcep.co_conce " +
                          " Where " +
                          "\tsnnomi.cod_emp = '" + objTrabajador.Pk_Cod_Emp + "' " +
                          " \tand snnomi.fec_emis = " + ObtenerFechaSql(pFechaGeneracion.Value) + " ");
            // The concept type filter is always applied here, on top of the relation filter below.
            sqlCon.Append(" \tand snnomi.co_cont = '" + objUContrato.Pk_Co_Cont + "' and snconcep.tipo = " + (int)pTipoConcepto + "");
            // A relation with no case here adds no extra condition.
            switch (pRelacionCon)
            {
                case RelacionCon.Vacaciones: //vacacion
                    sqlCon.Append(" \tand snconcep.re_vacacion = 1");
                    break;
                case RelacionCon.NovedadesDiarias:
                    sqlCon.Append(" \tand snconcep.re_novedaddia = 1");
                    break;
                case RelacionCon.NovedadesPorHora:
                    sqlCon.Append(" \tand snconcep.re_novedadhora = 1");
                    break;
                case RelacionCon.ControlPrestamo:
                    sqlCon.Append(" \tand snconcep.re_controlprestamo = 1");
                    break;
                case RelacionCon.Prestamo:
                    sqlCon.Append(" \tand snconcep.re_prestamo = 1");
                    break;
            }
            switch (pTipoConcepto)
            {
                case TipoConcepto.Asignacion:
                    sqlCon.Append(" \tand snconcep.tipo = 1");
                    break;
                case TipoConcepto.Deduccion:
                    break;
                case TipoConcepto.Retencion:
                    break;
                case TipoConcepto.Otro:
                    break;
            }
            DataSet dsDatos = ObtenerDatosGenerico(sqlCon);
            if (!ValidarDs(dsDatos))
                return 0;
            return decimal.Parse(dsDatos.Tables[0].Rows[0]["total"].ToString());
        }
        #endregion
        
        #region Préstamos

        ///<summary>
        ///Retorna el monto del préstamo de asignación actual del trabajador.
        ///</summary>
        public decimal prestamo_asignacion(int? pTipo)
        {
            if ((objUPrestamoActual.Status) || !(Between(objUPrestamoActual.Fecha_Pres, FechaInicioNomina, FechaFinNomina)))
                return 0;
            if (!pTipo.HasValue)
                return objUPrestamoActual.Monto;
            return objUPrestamoActual.Tipo != pTipo.Value ? 0 : objUPrestamoActual.Monto;
        }


        ///<summary>
        ///Retorna el monto de la cuota de prestamo de deducción actual del trabajador.
        ///</summary>
        public decimal prestamo_deduccion(int? pTipo)
        {
            // Returns 0 when the loan has Status set, starts after the payroll end date, or has a
            // type other than the requested one. A null pTipo matches every type.
            decimal calculo = 0;
            if (objUPrestamoActual.Status || objUPrestamoActual.Fecha > FechaFinNomina ||
                ((objUPrestamoActual.Tipo != pTipo) && (pTipo.HasValue)))
            {
                return calculo < 0 ? 0 : calculo;
            }
            
            // A special instalment (CuotaEsp > 0) replaces the calculated instalment.
            if (objUPrestamoActual.CuotaEsp <= 0)
            {
                decimal interesCalculado = 0;

                // Interest type 2 uses the stored MontoInteres while principal is still unpaid,
                // and 0 after that. Any other type uses a flat percentage, for example 1000 at 10
                // gives 100.
                interesCalculado = objUPrestamoActual.Tip_Inte == 2
                                       ? objUPrestamoActual.Monto - objUPrestamoActual.Abonado > 0
                                             ? objUPrestamoActual.MontoInteres
                                             : 0
                                       : (objUPrestamoActual.Monto * objUPrestamoActual.Interes) / 100;
                
                calculo = (objUPrestamoActual.Monto + interesCalculado)
                          - objUPrestamoActual.Abonado;

                // Charges the regular instalment unless the balance exceeds it by 1 or less, in
                // which case the whole balance is charged. For example, balance 200 with
                // instalment 150 charges 150, and balance 150.50 charges 150.50, so no small
                // remainder is left. The result is never negative.
                calculo = calculo - objUPrestamoActual.MontoCuota > 1 ? objUPrestamoActual.MontoCuota : calculo;
            }
            else
                calculo = objUPrestamoActual.CuotaEsp;

            return calculo < 0 ? 0 : calculo;
        }


        /// <summary>
        /// Adds up the period interest of a declining-balance schedule. The annual rate is divided
        /// by the number of periods per year for the contract type (1 gives 52, 2 gives 24, 3 gives
        /// 12, and any other type uses 1).
        /// </summary>
        private decimal CalcularIntereses(bool isPrestamoPendiente)
        {
            decimal interesRestar = 0;
            decimal AmortizacionBruta = 0;
            decimal AmortizacionNeta = 0;
            decimal MontoAmortizacion = 0;
            decimal amortizacionDivisor = objUPrestamoActual.Monto;
            int numCuotas = objUPrestamoActual.Cuotas;

            int divisorPeriodo = 1;

            switch (objUContrato.Tip_Cont)
            {
                case 1:
                    divisorPeriodo = 52;
                    break;
                case 2:
                    divisorPeriodo = 24;
                    break;
                case 3:
                    divisorPeriodo = 12;
                    break;
                default:
                    break;
            }

            // Each period's gross interest is the remaining principal times the period rate,
            // rounded to 5 decimals. For example, 1000 at 12 percent on a monthly contract gives
            // 1000 * 0.12 / 12 = 10.
            for (int cuota = 0; cuota < numCuotas; cuota++)
            {
                //Amortizacion Bruta 
                AmortizacionBruta = Math.Round((amortizacionDivisor * (objUPrestamoActual.Interes / 100)) / divisorPeriodo, 5,
                                             MidpointRounding.AwayFromZero);
                MontoAmortizacion = MontoAmortizacion + AmortizacionBruta;

                if ((cuota + 1) == numCuotas)
                    AmortizacionNeta = AmortizacionNeta + interesRestar;
                else
                {
                    // The net amortization is the gross interest divided by ((1 + r)^(periods
                    // left) - 1). It is rounded to 2 decimals and taken off the principal used for
                    // the next period. Math.Pow runs in double and is converted back to decimal.
                    AmortizacionNeta =
                        Math.Round(AmortizacionBruta /
                                   (Convert.ToDecimal(Math.Pow(
                                       Convert.ToDouble(((objUPrestamoActual.Interes/100)/divisorPeriodo) + 1),
                                       Convert.ToDouble((numCuotas - (cuota + 1)) + 1))) - 1), 2,
                                   MidpointRounding.AwayFromZero);

                    interesRestar = interesRestar - AmortizacionNeta;
                    amortizacionDivisor = Math.Round(amortizacionDivisor - AmortizacionNeta, 2,
                                                   MidpointRounding.AwayFromZero);
                }
                // On the last instalment the stored MontoInteres is returned, not the running sum.
                // For a pending balance, the sum is returned once the loop reaches the instalment
                // index equal to Canceladas.
                if ((cuota + 1) == numCuotas)
                    return objUPrestamoActual.MontoInteres;
                else if (cuota == objUPrestamoActual.Canceladas)
                {
                    if (isPrestamoPendiente)
                        return MontoAmortizacion;
                }
            }
            return MontoAmortizacion;
        }


        /// <summary>
        /// With a current loan, the result is principal + interest - paid for that loan. With no
        /// current loan (key 0), it adds that same balance over every open loan (status 0) of the
        /// worker. The result is never negative.
        /// </summary>
        public decimal prestamo_pendiente(int? pTipo)
        {
            decimal calculoSaldo = 0;
            if ((objUPrestamoActual.Pk_Co_presta != 0))
            {
                // A loan with Status set, or one whose type differs from the requested type, has
                // no pending balance.
                if (objUPrestamoActual.Status || ((objUPrestamoActual.Tipo != pTipo) && (pTipo.HasValue)))
                {
                    return calculoSaldo<0?0:calculoSaldo;
                }
                decimal interesCalculado;

                // Verificar si el tipo de interes es fijo
                if (objUPrestamoActual.Tip_Inte == 1)
                    interesCalculado = objUPrestamoActual.Monto * objUPrestamoActual.Interes / 100;
                else
                    interesCalculado = CalcularIntereses(true);


                calculoSaldo = objUPrestamoActual.Monto + interesCalculado - objUPrestamoActual.Abonado;
            }
            else
            {

                var sqlCon = new StringBuilder();
                // Mirrors the single-loan rule in SQL: type 1 interest is a flat percentage, and
                // other types use the stored MontoInteres.
                sqlCon.Append("select  isnull(sum(monto " +
                              "\t\t\t+ case when tip_inte = 1 then monto*interes/100 " +
                              "\t\t\telse montointeres end " +
                              "\t\t\t- (abonado)),0) as pendiente " +
                              " from snpresta " +
                              " where cod_emp = '" + objTrabajador.Pk_Cod_Emp + "' " +
                              "and status = 0 " + (pTipo.HasValue ? " and tipo = " + pTipo.Value : ""));

                DataSet dsDatos = ObtenerDatosGenerico(sqlCon);

                if (ValidarDs(dsDatos))
                    calculoSaldo = decimal.Parse(dsDatos.Tables[0].Rows[0]["pendiente"].ToString());
            }

            return calculoSaldo<0?0:calculoSaldo;
        }

        #endregion
    }
}
