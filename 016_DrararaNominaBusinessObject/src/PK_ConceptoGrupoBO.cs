/*
 * Holds the group and concept codes that key a ConceptoGrupoBO, each mapped to a Char(12) column
 * tagged Delete, and ToString joins them into one text.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave de ConceptoGrupoBO: el grupo y el concepto.
    /// </summary>
    [Serializable]
    public class PK_ConceptoGrupoBO : ProfitPlusPkBaseBO, IPKConceptoGrupoBO
    {
        private string pk_co_gru;
        private string pk_co_conce;

        public PK_ConceptoGrupoBO()
        {
        }

        public PK_ConceptoGrupoBO(ConceptoGrupoBO objConceptoGrupoBO)
            : base(objConceptoGrupoBO)
        {
        }

        [DatabaseColumn("Co_GruOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Gru
        {
            get { return pk_co_gru; }
            set { if (pk_co_gru != value) { pk_co_gru = value; } }
        }

        [DatabaseColumn("Co_ConceOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Conce
        {
            get { return pk_co_conce; }
            set { if (pk_co_conce != value) { pk_co_conce = value; } }
        }

        /// <summary>
        /// Joins the two codes with a semicolon, so group "G1" and concept "C5" give "G1;C5". A
        /// null code concatenates as empty text, so two null codes give ";".
        /// </summary>
        public override string ToString()
        {
            return Pk_Co_Gru + ";" + Pk_Co_Conce;
        }
    }
}
