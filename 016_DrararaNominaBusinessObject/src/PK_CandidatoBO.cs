/*
 * Key of CandidatoBO: one eight-character code, mapped under Co_Candi for Select and Co_CandiOri
 * for Delete, with a reset to empty values.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de CandidatoBO.
    /// </summary>
    [Serializable]
    public class PK_CandidatoBO : ProfitPlusPkBO<PK_CandidatoBO>, IPKCandidatoBO
    {
        private string pk_Co_Candi;

        public PK_CandidatoBO()
        {
        }

        public PK_CandidatoBO(CandidatoBO objCandidatoBO)
            : base(objCandidatoBO)
        {
        }

        /// <summary>
        /// Char of size 8 on both mappings. The Ori column carries the key for deletes.
        /// </summary>
        [DatabaseColumn("Co_Candi", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_CandiOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Candi
        {
            get { return pk_Co_Candi; }
            set { pk_Co_Candi = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            // Empty code and a new zero-filled eight-byte Marca_Tiempo.
            Pk_Co_Candi = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
