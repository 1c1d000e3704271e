/*
 * Key of BeneficioSocialBO: one twelve-character code, mapped under Co_BenSocial for Select and
 * under Co_BenSocialOri for Delete, with a reset to empty values.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de BeneficioSocialBO.
    /// </summary>
    [Serializable]
    public class PK_BeneficioSocialBO : ProfitPlusPkBO<PK_BeneficioSocialBO>, IPKBeneficioSocialBO
    {
        private string pk_Co_BenSocial;

        public PK_BeneficioSocialBO()
        {
        }

        public PK_BeneficioSocialBO(BeneficioSocialBO objBeneficioSocialBO)
            : base(objBeneficioSocialBO)
        {
        }

        /// <summary>
        /// Both mappings are Char of size 12. The Ori column carries the key for deletes.
        /// </summary>
        [DatabaseColumn("Co_BenSocial", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_BenSocialOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_BenSocial
        {
            get { return pk_Co_BenSocial; }
            set { pk_Co_BenSocial = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            // Empty code plus a new zero-filled eight-byte Marca_Tiempo.
            Pk_Co_BenSocial = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
