/*
 * Holds the two integer primary-key values of a detailed-loan row, mapped by attributes to the
 * columns Co_presdetOri and Reng_NumOri, and lets ValoresPorDefectoPk put both back to zero.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    public class PK_PrestamoDetalladoRenglonBO : ProfitPlusPkBaseBO,
        IPKPrestamoDetalladoRenglonBO
    {
        #region ATRIBUTOS

        private Int32 pk_co_presdet = 0;

        private Int32 pk_reng_num = 0;

        #endregion

        #region CONSTRUCTORES

        public PK_PrestamoDetalladoRenglonBO()
            : base()
        {
        }

        /// <summary>
        /// Hands the given row object straight to the base constructor; this class copies no values
        /// itself.
        /// </summary>
        public PK_PrestamoDetalladoRenglonBO(PrestamoDetalladoRenglonBO objPrestamoDetalladoRenglonBO)
            : base(objPrestamoDetalladoRenglonBO)
        {
        }

        #endregion
        
        #region PROPIEDADES

        /// <summary>
        /// Marked IsPk with CRUD = 8, the same flags as Pk_Reng_Num, so the two properties together
        /// make up a two-column key.
        /// </summary>
        [DatabaseColumn("Co_presdetOri", ColumnDomain.Integer, IsPk = true, CRUD = 8)]
        public Int32 Pk_Co_presdet
        {
            get
            {
                return this.pk_co_presdet;
            }
            set
            {
                if (this.pk_co_presdet != value)
                {
                    this.pk_co_presdet = value;
                }
            }
        }

        [DatabaseColumn("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = 8)]
        public Int32 Pk_Reng_Num
        {
            get
            {
                return this.pk_reng_num;
            }
            set
            {
                if (this.pk_reng_num != value)
                {
                    this.pk_reng_num = value;
                }
            }
        }

        #endregion PROPIEDADES

        #region METODOS

        /// <summary>
        /// Sets both key properties back to 0, the same values the fields start with when an object
        /// is built.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_presdet = 0;
            Pk_Reng_Num = 0;
        }

        #endregion

    }
}
