/*
 * Primary key of VacacionBO: one integer Co_vacaci, reset together with Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de VacacionBO.
    /// </summary>
    [Serializable]
    public class PK_VacacionBO : ProfitPlusPkBO<PK_VacacionBO>, IPKVacacionBO
    {
        private int pk_Co_vacaci;

        public PK_VacacionBO()
        {
        }

        public PK_VacacionBO(VacacionBO objVacacionBO)
            : base(objVacacionBO)
        {
        }

        /// <summary>
        /// Integer with a declared Size of 8: Co_vacaci for Select and Co_vacaciOri for Delete.
        /// </summary>
        [DatabaseColumn("Co_vacaci", ColumnDomain.Integer, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_vacaciOri", ColumnDomain.Integer, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_vacaci
        {
            get { return pk_Co_vacaci; }
            set { pk_Co_vacaci = value; }
        }

        /// <summary>
        /// The reset values are code 0 and a new eight-byte Marca_Tiempo array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_vacaci = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
