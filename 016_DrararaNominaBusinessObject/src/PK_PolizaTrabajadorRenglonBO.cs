/*
 * Key of PolizaTrabajadorRenglonBO that holds only Num_ContrPol and has no row or code part. It is
 * built on the non-generic ProfitPlusPkBaseBO.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de PolizaTrabajadorRenglonBO.
    /// </summary>
    [Serializable]
    public class PK_PolizaTrabajadorRenglonBO : ProfitPlusPkBaseBO, IPKPolizaTrabajadorRenglonBO
    {
        private Int32 pk_Num_ContrPol;

        public PK_PolizaTrabajadorRenglonBO()
        {
        }

        public PK_PolizaTrabajadorRenglonBO(PolizaTrabajadorRenglonBO objPolizaTrabajadorRenglonBO)
            : base(objPolizaTrabajadorRenglonBO)
        {
        }

        /// <summary>
        /// Uses the same column names as the PolizaFamiliar keys: Num_ContrPol for Select and
        /// Num_ContrPolOri for Delete.
        /// </summary>
        [DatabaseColumn("Num_ContrPol", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Num_ContrPolOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public Int32 Pk_Num_ContrPol
        {
            get { return pk_Num_ContrPol; }
            set { pk_Num_ContrPol = value; }
        }

        /// <summary>
        /// Only the number is reset, to 0. This override does not assign Marca_Tiempo.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Num_ContrPol = 0;
        }
    }
}
