/*
 * Primary key of TipoCursoBO: one code of up to eight characters, reset together with Marca_Tiempo
 * by ValoresPorDefectoPk.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de TipoCursoBO.
    /// </summary>
    [Serializable]
    public class PK_TipoCursoBO : ProfitPlusPkBO<PK_TipoCursoBO>, IPKTipoCursoBO
    {
        private string pk_Co_TipoCurso;

        public PK_TipoCursoBO()
        {
        }

        public PK_TipoCursoBO(TipoCursoBO objTipoCursoBO)
            : base(objTipoCursoBO)
        {
        }

        /// <summary>
        /// Char of size 8 in both the Select mapping (Co_TipoCurso) and the Delete mapping
        /// (Co_TipoCursoOri).
        /// </summary>
        [DatabaseColumn("Co_TipoCurso", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_TipoCursoOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_TipoCurso
        {
            get { return pk_Co_TipoCurso; }
            set { pk_Co_TipoCurso = value; }
        }

        /// <summary>
        /// The reset values are an empty string for the code and a new eight-byte Marca_Tiempo
        /// array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_TipoCurso = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
