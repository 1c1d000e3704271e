/*
 * Holds the primary key of a PAR_EMP row: the code in column Cod_Emp. It implements IPKEmpresaBO,
 * the same interface as PK_EmpresaBO, and its defaults empty the code and give the inherited
 * Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del parámetros de la empresa.
    /// </summary>
    [Serializable]
    [DatabaseTable("PAR_EMP")]
    public class PK_ParametrosEmpresaBO : ProfitPlusPkBO<PK_ParametrosEmpresaBO>, IPKEmpresaBO
    {
        protected string pk_cod_emp;

        public PK_ParametrosEmpresaBO() { }

        public PK_ParametrosEmpresaBO(ParametrosEmpresaBO objParametrosEmpresaBO) : base(objParametrosEmpresaBO) { }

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
