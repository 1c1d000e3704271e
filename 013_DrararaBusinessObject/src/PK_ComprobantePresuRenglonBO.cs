/*
 * Holds the key of a SCREN_PR row as a comprobante number, a renglón number and a date split into
 * day, month and year. Unlike the ProfitPlusPkBO keys beside it, it derives from
 * ProfitPlusPkBaseBO, and its defaults set no Marca_Tiempo. Instead they zero both numbers and
 * take the date parts from the current clock.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del renglón del comprobante de presupuesto: número de comprobante, renglón y fecha.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCREN_PR")]
    public class PK_ComprobantePresuRenglonBO : ProfitPlusPkBaseBO<PK_ComprobantePresuRenglonBO>, IPKComprobantePresuRenglonBO
    {
        protected int pk_comp_num;
        protected int pk_reng_num;
        protected int dia;
        protected int mes;
        protected int anho;

        public PK_ComprobantePresuRenglonBO() { }

        public PK_ComprobantePresuRenglonBO(ComprobantePresupuestoRenglonBO objComprobantePresupuestoRenglonBO) : base(objComprobantePresupuestoRenglonBO) { }

        /// <summary>
        /// Date parts come from DateTime.Now: a call on day 5 of month 3 leaves Pk_Dia 5, Pk_Mes 3
        /// and the current year in Pk_Anho, with Pk_Comp_Num and Pk_Reng_Num both 0.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Comp_Num = 0;
            Pk_Reng_Num = 0;
            Pk_Dia = DateTime.Now.Day;
            Pk_Mes = DateTime.Now.Month;
            Pk_Anho = DateTime.Now.Year;
        }

        /// <summary>
        /// These key columns carry CRUD flags Read, Update and Delete rather than the Create and
        /// Read used by the other keys here.
        /// </summary>
        [DatabaseColumn("COMP_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Comp_Num
        {
            get { return pk_comp_num; }
            set { pk_comp_num = value; }
        }

        [DatabaseColumn("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { pk_reng_num = value; }
        }

        public int Pk_Dia
        {
            get { return dia; }
            set { dia = value; }
        }

        [DatabaseColumn("MESOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Mes
        {
            get { return mes; }
            set { mes = value; }
        }

        [DatabaseColumn("ANHOOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Anho
        {
            get { return anho; }
            set { anho = value; }
        }
    }
}
