/*
 * Keys a DotacionRenglonBO by a Char(17) worker code and an integer line number, each mapped to
 * one column tagged Select and one tagged Delete. The class derives from ProfitPlusPkBaseBO and
 * implements no IPK interface.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de DotacionRenglonBO.
    /// </summary>
    [Serializable]
    public class PK_DotacionRenglonBO : ProfitPlusPkBaseBO
    {
        private string pk_cod_emp;
        private int pk_reng_num;

        public PK_DotacionRenglonBO()
        {
        }

        public PK_DotacionRenglonBO(DotacionRenglonBO objDotacionRenglonBO)
            : base(objDotacionRenglonBO)
        {
        }

        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { pk_cod_emp = value; }
        }

        [DatabaseColumn("Reng_Num", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set { pk_reng_num = value; }
        }

        /// <summary>
        /// Clears the code to an empty string and the line to zero. Marca_Tiempo is not reset here,
        /// unlike the single-code keys in these files that derive from ProfitPlusPkBO.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Cod_Emp = string.Empty;
            Pk_Reng_Num = 0;
        }
    }
}
