/*
 * Keys a GenBeneficioSocialBO by one integer, mapped to Co_GenBenSocial for Select and
 * Co_GenBenSocialOri for Delete. ValoresPorDefectoPk sets it to zero and gives Marca_Tiempo a new
 * eight-byte array.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de GenBeneficioSocialBO.
    /// </summary>
    [Serializable]
    public class PK_GenBeneficioSocialBO : ProfitPlusPkBO<PK_GenBeneficioSocialBO>, IPKGenBeneficioSocialBO
    {
        private int pk_Co_GenBenSocial;

        public PK_GenBeneficioSocialBO()
        {
        }

        public PK_GenBeneficioSocialBO(GenBeneficioSocialBO objGenBeneficioSocialBO)
            : base(objGenBeneficioSocialBO)
        {
        }

        [DatabaseColumn("Co_GenBenSocial", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_GenBenSocialOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_GenBenSocial
        {
            get { return pk_Co_GenBenSocial; }
            set { pk_Co_GenBenSocial = value; }
        }

        /// <summary>
        /// Zero is also the value an int field holds before any assignment, so a fresh key and a
        /// reset key carry the same number.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_GenBenSocial = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
