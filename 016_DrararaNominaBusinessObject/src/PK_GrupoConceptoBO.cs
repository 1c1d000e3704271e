/*
 * Keys a GrupoConceptoBO by one Char(12) group code, mapped to Co_Gru for Select and Co_GruOri for
 * Delete. That is the same width as the Co_GruOri column in PK_ConceptoGrupoBO.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de GrupoConceptoBO.
    /// </summary>
    [Serializable]
    public class PK_GrupoConceptoBO : ProfitPlusPkBO<PK_GrupoConceptoBO>, IPKGrupoConceptoBO
    {
        private string pk_Co_Gru;

        public PK_GrupoConceptoBO()
        {
        }

        public PK_GrupoConceptoBO(GrupoConceptoBO objGrupoConceptoBO)
            : base(objGrupoConceptoBO)
        {
        }

        [DatabaseColumn("Co_Gru", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_GruOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Gru
        {
            get { return pk_Co_Gru; }
            set { pk_Co_Gru = value; }
        }

        /// <summary>
        /// Empties the code rather than setting it to null, and gives Marca_Tiempo a new eight-byte
        /// array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Gru = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
