/*
 * Holds a company key: one code mapped to column Cod_Emp, which ValoresPorDefectoPk empties while
 * giving Marca_Tiempo a new eight-byte array. No DatabaseTable attribute names a table on this
 * class.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del empresa.
    /// </summary>
    [Serializable]
    public class PK_EmpresaBO : ProfitPlusPkBO<PK_EmpresaBO>, IPKEmpresaBO
    {
        protected string pk_cod_emp;

        public PK_EmpresaBO() { }

        public PK_EmpresaBO(EmpresaBO objEmpresaBO) : base(objEmpresaBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Cod_Emp = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Twenty-character Char key column, Create and Read.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Create | Read)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { pk_cod_emp = value; }
        }
    }
}
