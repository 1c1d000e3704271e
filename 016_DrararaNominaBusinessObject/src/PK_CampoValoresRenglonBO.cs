/*
 * Key of one CampoValoresRenglonBO row: field code, cod_emp and line number. It derives from the
 * non-generic key base. Each part is mapped under its own column for Select and under an Ori
 * column for Delete.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de CampoValoresRenglonBO.
    /// </summary>
    [Serializable]
    public class PK_CampoValoresRenglonBO : ProfitPlusPkBaseBO
    {
        private string pk_co_var;
        private string pk_cod_emp;
        private int pk_reng_num;

        public PK_CampoValoresRenglonBO()
        {
        }

        public PK_CampoValoresRenglonBO(CampoValoresRenglonBO objCampoValoresRenglonBO)
            : base(objCampoValoresRenglonBO)
        {
        }

        /// <summary>
        /// Char of size 12 for both the Select column and the Delete (Ori) column.
        /// </summary>
        [DatabaseColumn("Co_Var", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_VarOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Var
        {
            get { return pk_co_var; }
            set { pk_co_var = value; }
        }

        /// <summary>
        /// Char of size 17, the same width used for Cod_Emp in PK_CalendarioTrabajadorBO.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { pk_cod_emp = value; }
        }

        /// <summary>
        /// Integer line number. Together with the two codes it identifies a single row, so two
        /// lines of the same field and cod_emp differ only here.
        /// </summary>
        [DatabaseColumn("Reng_Num", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { pk_reng_num = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            // Sets the two codes to empty strings and the line number to 0. Only these three key
            // fields are set here.
            Pk_Co_Var = string.Empty;
            Pk_Cod_Emp = string.Empty;
            Pk_Reng_Num = 0;
        }
    }
}
