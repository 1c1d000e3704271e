/*
 * Holds the key of a model voucher line: voucher number and line number. Each number maps only to
 * its Ori column, for Read, Update and Delete. Unlike the header key, the class declares no table
 * or constant column attribute, and both numbers default to zero.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

//CUSTOM_USING_STATEMENTS - BEGIN - SE29INISCLABDISCOFTE295

//CUSTOM_USING_STATEMENTS - END - SE29INISCLABDISCOFTE295
namespace Drarara.BusinessObject
{
    [Serializable]
    public class PK_ComprobanteModeloRenglonBO : ProfitPlusPkBaseBO<PK_ComprobanteModeloRenglonBO>, IPKComprobanteModeloRenglonBO
    {
        public PK_ComprobanteModeloRenglonBO()
            : base()
        { }

        #region Contructores
        public PK_ComprobanteModeloRenglonBO(ComprobanteModeloRenglonBO objComprobanteModeloRenglonBO)
            : base(objComprobanteModeloRenglonBO)
        { }
        #endregion


        public override void ValoresPorDefectoPk()
        {
            Pk_Comp_Num = 0;
            Pk_Reng_Num = 0;
        }

        #region propiedades
        protected int pk_reng_num;

        /// <summary>
        /// Numero del Renglon
        /// </summary>
        [DatabaseColumnAttribute("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { pk_reng_num = value; }
        }

        protected int pk_comp_num;

        [DatabaseColumnAttribute("COMP_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = Read | Update | Delete)]
        public int Pk_Comp_Num
        {
            get { return pk_comp_num; }
            set { pk_comp_num = value; }
        }

        #endregion
    }
}
