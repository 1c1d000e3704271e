/*
 * Holds the key of a model voucher in SCMODELO: a voucher number and an issue date. Only the
 * number carries column attributes (COMP_NUM for Read, COMP_NUMOri for Update and Delete,
 * CampoClave1 for Find), so the date travels with the object but is not mapped as a key column.
 * The class-level attribute supplies Columna1 with the constant comp_num on Create.
 */
using System;
using Drarara.BusinessObject;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.Security;


//CUSTOM_USING_STATEMENTS - BEGIN - SE29INISCLABDISCOFTE295
using System.Runtime.Remoting.Metadata;
//CUSTOM_USING_STATEMENTS - END - SE29INISCLABDISCOFTE295
namespace Drarara.BusinessObject
{
    [Serializable]
    [DatabaseTableAttribute("SCMODELO")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = Create, ValorCtte = "comp_num")]
    public class PK_ComprobanteModeloBO : ProfitPlusPkBO<PK_ComprobanteModeloBO>, IPKComprobanteModeloBO
    {
        public PK_ComprobanteModeloBO()
            : base()
        { }


        #region Contructores
        public PK_ComprobanteModeloBO(ComprobanteModeloBO objComprobanteModeloBO)
            : base(objComprobanteModeloBO)
        { }

        

        #endregion

        public override void ValoresPorDefectoPk()
        {

            Pk_Comp_Num = 0;
            // The default date is day 1 of the current month, written to the field directly.
            // Marca_Tiempo receives a new 8-byte array.
            pk_fecha_emision = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Marca_Tiempo = new Byte[8];

        }


        #region propiedades
        protected int pk_comp_num;

        /// <summary>
        /// Numero del Comprobante
        /// </summary>
        [DatabaseColumnAttribute("COMP_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = Update | Delete),
        DatabaseColumnAttribute("COMP_NUM", ColumnDomain.Integer, IsPk = true, CRUD = Read),
        DatabaseColumnAttribute("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = Find)]
        public int Pk_Comp_Num
        {
            get { return pk_comp_num; }
            set { pk_comp_num = value; }
        }

        /// <summary>
        /// Backing field written directly by ValoresPorDefectoPk. The property has no column
        /// attribute.
        /// </summary>
        protected DateTime pk_fecha_emision;
        /// <summary>
        /// Fecha de Emision del comprobante
        /// </summary>
        public DateTime Pk_Fecha_Emision
        {
            get { return pk_fecha_emision; }
            set { pk_fecha_emision = value; }
        }

        #endregion
    }

}
