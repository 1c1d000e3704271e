/*
 * Keys an EmpresaDeServicioBO by a single Char(8) code, mapped to the Co_EmpServ column tagged
 * Select and the Co_EmpServOri column tagged Delete.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de EmpresaDeServicioBO.
    /// </summary>
    [Serializable]
    public class PK_EmpresaDeServicioBO : ProfitPlusPkBO<PK_EmpresaDeServicioBO>, IPKEmpresaDeServicioBO
    {
        private string pk_Co_EmpServ;

        public PK_EmpresaDeServicioBO()
        {
        }

        public PK_EmpresaDeServicioBO(EmpresaDeServicioBO objEmpresaDeServicioBO)
            : base(objEmpresaDeServicioBO)
        {
        }

        [DatabaseColumn("Co_EmpServ", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_EmpServOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_EmpServ
        {
            get { return pk_Co_EmpServ; }
            set { pk_Co_EmpServ = value; }
        }

        /// <summary>
        /// Resets the code to an empty string, not null, and replaces Marca_Tiempo with a new
        /// eight-byte array, so no earlier array is shared.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_EmpServ = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
