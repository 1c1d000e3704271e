/*
 * Composite primary key of PersonaBO made of RENG_NUM, Cod_Emp and Co_Gru_Fa. All three parts
 * carry Select and Delete column mappings, and ValoresPorDefectoPk resets them together.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de PersonaBO.
    /// </summary>
    [Serializable]
    public class PK_PersonaBO : ProfitPlusPkBaseBO, IPKPersonaBO
    {
        private int pk_Reng_Num;
        private string pk_Cod_Emp;
        private string pk_Co_Gru_Fa;

        public PK_PersonaBO()
        {
        }

        public PK_PersonaBO(PersonaBO objPersonaBO)
            : base(objPersonaBO)
        {
        }

        /// <summary>
        /// The column is spelled RENG_NUM in upper case here, unlike the Reng_Num spelling in other
        /// keys. The Delete mapping appends Ori to that same name.
        /// </summary>
        [DatabaseColumn("RENG_NUM", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_Reng_Num; }
            set { pk_Reng_Num = value; }
        }

        /// <summary>
        /// Char of size 17 in both mappings, the same size PK_TrabajadorValoresRenglonBO uses for
        /// its Cod_Emp.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_Cod_Emp; }
            set { pk_Cod_Emp = value; }
        }

        /// <summary>
        /// Char of size 4. PK_PolizaFamiliarRenglonBO maps the same column names as VarChar
        /// instead.
        /// </summary>
        [DatabaseColumn("Co_Gru_Fa", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_Gru_FaOri", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Gru_Fa
        {
            get { return pk_Co_Gru_Fa; }
            set { pk_Co_Gru_Fa = value; }
        }

        /// <summary>
        /// Resets only the three key parts, to 0 and empty strings. Unlike the ProfitPlusPkBO-based
        /// keys, this override assigns no Marca_Tiempo.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Reng_Num = 0;
            Pk_Cod_Emp = string.Empty;
            Pk_Co_Gru_Fa = string.Empty;
        }
    }
}
