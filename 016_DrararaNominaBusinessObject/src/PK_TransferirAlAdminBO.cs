/*
 * Primary key of TransferirAlAdminBO: one Int32 Inte_Num, reset together with Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de TransferirAlAdminBO.
    /// </summary>
    [Serializable]
    public class PK_TransferirAlAdminBO : ProfitPlusPkBO<PK_TransferirAlAdminBO>, IPKTransferirAlAdminBO
    {
        private Int32 pk_Inte_Num;

        public PK_TransferirAlAdminBO()
        {
        }

        public PK_TransferirAlAdminBO(TransferirAlAdminBO objTransferirAlAdminBO)
            : base(objTransferirAlAdminBO)
        {
        }

        /// <summary>
        /// Integer columns with a declared Size of 8: Inte_Num for Select and Inte_NumOri for
        /// Delete.
        /// </summary>
        [DatabaseColumn("Inte_Num", ColumnDomain.Integer, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Inte_NumOri", ColumnDomain.Integer, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public Int32 Pk_Inte_Num
        {
            get { return pk_Inte_Num; }
            set { pk_Inte_Num = value; }
        }

        /// <summary>
        /// Resets Inte_Num to 0 and gives Marca_Tiempo a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Inte_Num = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
