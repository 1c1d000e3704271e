/*
 * Holds the key of a journal voucher line: voucher number, line number, and day, month and year as
 * three independent integers. Number, line, month and year map to their Ori columns for Read,
 * Update and Delete, while the day has no column attribute. Because the date parts are plain
 * fields, unlike the budget line's DateTime-backed parts, no combination is checked; for example,
 * day 31 with month 2 is stored as given.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;


//CUSTOM_USING_STATEMENTS - BEGIN - SE6801TILABDISCOFTE123

//CUSTOM_USING_STATEMENTS - END - SE6801TILABDISCOFTE123
namespace Drarara.BusinessObject
{
    [Serializable]
    public class PK_ComprobanteRenglonBO : ProfitPlusPkBaseBO<PK_ComprobanteRenglonBO>, IPKComprobanteRenglonBO
    {
        public PK_ComprobanteRenglonBO()
            : base()
        { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Comp_Num = 0;
            Pk_Reng_Num = 0;
            // The date parts default to today's day, month and year, each read separately from
            // DateTime.Now.
            Pk_Dia = DateTime.Now.Day;
            Pk_Mes = DateTime.Now.Month;
            Pk_Anho = DateTime.Now.Year;
        }

        #region Contructores
        /// <summary>
        /// A key can be built from either a journal line or a journal header, and both go straight
        /// to the base constructor.
        /// </summary>
        public PK_ComprobanteRenglonBO(ComprobanteDiarioRenglonBO objComprobanteRenglonBO)
            : base(objComprobanteRenglonBO)
        { }

        public PK_ComprobanteRenglonBO(ComprobanteDiarioBO objComprobanteDiarioBO)
            : base(objComprobanteDiarioBO)
        { }

        #endregion

        #region propiedades

        protected int pk_comp_num;

        [DatabaseColumnAttribute("COMP_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Comp_Num
        {
            get { return pk_comp_num; }
            set { pk_comp_num = value; }
        }

        protected int pk_reng_num;

        [DatabaseColumnAttribute("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { pk_reng_num = value; }
        }


        #region Pkfecha

        protected int dia;
        public int Pk_Dia
        {
            get { return dia; }
            set { dia = value; }
        }

        protected int mes;

        [DatabaseColumnAttribute("MESOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Mes
        {
            get { return mes; }
            set { mes = value; }
        }


        protected int anho;

        [DatabaseColumnAttribute("ANHOOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Anho
        {
            get { return anho; }
            set { anho = value; }
        }

        #endregion
        #endregion
    }
}
