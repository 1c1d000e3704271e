/*
 * Holds the single key of a CursoBO as a String with no DatabaseColumn attribute.
 * ValoresPorDefectoPk sets it to an empty string and gives Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de CursoBO.
    /// </summary>
    [Serializable]
    public class PK_CursoBO : ProfitPlusPkBO<PK_CursoBO>, IPKCursoBO
    {
        private String pk_Co_Curso;

        public PK_CursoBO()
        {
        }

        public PK_CursoBO(CursoBO objCursoBO)
            : base(objCursoBO)
        {
        }

        public String Pk_Co_Curso
        {
            get { return pk_Co_Curso; }
            set { pk_Co_Curso = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Curso = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
