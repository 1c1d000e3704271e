/*
 * Primary key of ParametrosEmpresaBO: a Cod_Emp code of up to 10 characters, kept in one string
 * field and reset by ValoresPorDefectoPk.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de ParametrosEmpresaBO.
    /// </summary>
    [Serializable]
    public class PK_ParametrosEmpresaBO : ProfitPlusPkBO<PK_ParametrosEmpresaBO>, IPKParametrosEmpresaBO
    {
        private string pk_Cod_Emp;

        public PK_ParametrosEmpresaBO()
        {
        }

        public PK_ParametrosEmpresaBO(ParametrosEmpresaBO objParametrosEmpresaBO)
            : base(objParametrosEmpresaBO)
        {
        }

        /// <summary>
        /// Size is 10 here, whereas PK_PersonaBO declares a Cod_Emp column of Size 17, so each key
        /// class sets its own size for that name.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 10, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_Cod_Emp; }
            set { pk_Cod_Emp = value; }
        }

        /// <summary>
        /// An empty string, not null, is the reset code. Marca_Tiempo is replaced by a new
        /// eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Cod_Emp = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
