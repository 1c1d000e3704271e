/*
 * Primary key of PolizaFamiliarBO: one integer Num_ContrPol. The same column also forms the first
 * part of PK_PolizaFamiliarRenglonBO's composite key.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de PolizaFamiliarBO.
    /// </summary>
    [Serializable]
    public class PK_PolizaFamiliarBO : ProfitPlusPkBO<PK_PolizaFamiliarBO>, IPKPolizaFamiliarBO
    {
        private int pk_Num_ContrPol;

        public PK_PolizaFamiliarBO()
        {
        }

        public PK_PolizaFamiliarBO(PolizaFamiliarBO objPolizaFamiliarBO)
            : base(objPolizaFamiliarBO)
        {
        }

        /// <summary>
        /// Select mapping Num_ContrPol and Delete mapping Num_ContrPolOri, both Integer.
        /// </summary>
        [DatabaseColumn("Num_ContrPol", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Num_ContrPolOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Num_ContrPol
        {
            get { return pk_Num_ContrPol; }
            set { pk_Num_ContrPol = value; }
        }

        /// <summary>
        /// Resets the number to 0 and gives Marca_Tiempo a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Num_ContrPol = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
