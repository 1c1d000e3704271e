/*
 * Primary key of TrabajadorXCursoBO: a single Co_PlanifCurso code. PK_TrabajadorXCursoRenglonBO
 * maps a column of the same name.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de TrabajadorXCursoBO.
    /// </summary>
    [Serializable]
    public class PK_TrabajadorXCursoBO : ProfitPlusPkBO<PK_TrabajadorXCursoBO>, IPKTrabajadorXCursoBO
    {
        private string pk_Co_PlanifCurso;

        public PK_TrabajadorXCursoBO()
        {
        }

        public PK_TrabajadorXCursoBO(TrabajadorXCursoBO objTrabajadorXCursoBO)
            : base(objTrabajadorXCursoBO)
        {
        }

        /// <summary>
        /// Char of size 8: Co_PlanifCurso for Select and Co_PlanifCursoOri for Delete.
        /// </summary>
        [DatabaseColumn("Co_PlanifCurso", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_PlanifCursoOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_PlanifCurso
        {
            get { return pk_Co_PlanifCurso; }
            set { pk_Co_PlanifCurso = value; }
        }

        /// <summary>
        /// Resets the code to an empty string and Marca_Tiempo to a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_PlanifCurso = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
