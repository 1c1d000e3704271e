/*
 * Keys a GenBeneficioSocialRenglonesBO by the same integer that keys PK_GenBeneficioSocialBO plus
 * a line number. Each maps to a Select column and a Delete column, and ValoresPorDefectoPk zeroes
 * both without touching Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de GenBeneficioSocialRenglonesBO.
    /// </summary>
    [Serializable]
    public class PK_GenBeneficioSocialRenglonesBO : ProfitPlusPkBaseBO, IPKGenBeneficioSocialRenglonesBO
    {
        private int pk_Co_GenBenSocial;
        private int pk_Reng_Num;

        public PK_GenBeneficioSocialRenglonesBO()
        {
        }

        public PK_GenBeneficioSocialRenglonesBO(GenBeneficioSocialRenglonesBO objGenBeneficioSocialRenglonesBO)
            : base(objGenBeneficioSocialRenglonesBO)
        {
        }

        /// <summary>
        /// These column names are lower case (co_genbensocial), while PK_GenBeneficioSocialBO maps
        /// the same value as Co_GenBenSocial.
        /// </summary>
        [DatabaseColumn("co_genbensocial", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("co_genbensocialOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_GenBenSocial
        {
            get { return pk_Co_GenBenSocial; }
            set { pk_Co_GenBenSocial = value; }
        }

        /// <summary>
        /// The line number uses upper-case RENG_NUM, as PK_EntrevistaRenglonBO does.
        /// </summary>
        [DatabaseColumn("RENG_NUM", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Reng_Num
        {
            get { return pk_Reng_Num; }
            set { pk_Reng_Num = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_GenBenSocial = 0;
            Pk_Reng_Num = 0;
        }
    }
}
