/*
 * Key of TrabajadorXCursoRenglonBO holding the same single Co_PlanifCurso column as its parent
 * key. Unlike the parent, it is built on the non-generic ProfitPlusPkBaseBO.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de TrabajadorXCursoRenglonBO.
    /// </summary>
    [Serializable]
    public class PK_TrabajadorXCursoRenglonBO : ProfitPlusPkBaseBO, IPKTrabajadorXCursoRenglonBO
    {
        private String pk_Co_PlanifCurso;

        public PK_TrabajadorXCursoRenglonBO()
        {
        }

        public PK_TrabajadorXCursoRenglonBO(TrabajadorXCursoRenglonBO objTrabajadorXCursoRenglonBO)
            : base(objTrabajadorXCursoRenglonBO)
        {
        }

        /// <summary>
        /// Uses the same Char(8) column names as PK_TrabajadorXCursoBO, so both keys map to
        /// identically named columns.
        /// </summary>
        [DatabaseColumn("Co_PlanifCurso", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_PlanifCursoOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public String Pk_Co_PlanifCurso
        {
            get { return pk_Co_PlanifCurso; }
            set { pk_Co_PlanifCurso = value; }
        }

        /// <summary>
        /// Only the code is cleared. This override assigns no Marca_Tiempo.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_PlanifCurso = string.Empty;
        }
    }
}
