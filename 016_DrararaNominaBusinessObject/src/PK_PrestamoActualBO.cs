/*
 * Primary key of PrestamoActualBO: one integer co_presta. It implements no IPK interface, only the
 * generic ProfitPlusPkBO base.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de PrestamoActualBO.
    /// </summary>
    [Serializable]
    public class PK_PrestamoActualBO : ProfitPlusPkBO<PK_PrestamoActualBO>
    {
        private int pk_Co_presta;

        public PK_PrestamoActualBO()
        {
        }

        public PK_PrestamoActualBO(PrestamoActualBO objPrestamoActualBO)
            : base(objPrestamoActualBO)
        {
        }

        /// <summary>
        /// co_presta is used in the Select mapping and co_prestaOri in the Delete mapping, both
        /// Integer.
        /// </summary>
        [DatabaseColumn("co_presta", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("co_prestaOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_presta
        {
            get { return pk_Co_presta; }
            set { pk_Co_presta = value; }
        }

        /// <summary>
        /// Resets the code to 0 and gives Marca_Tiempo a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_presta = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
