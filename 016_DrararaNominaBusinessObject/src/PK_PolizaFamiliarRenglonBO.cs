/*
 * Composite key of PolizaFamiliarRenglonBO: the Num_ContrPol it shares with PK_PolizaFamiliarBO,
 * plus Co_Gru_Fa and Cod_Emp codes. It derives from the non-generic ProfitPlusPkBaseBO, and its
 * reset touches only these three parts.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de PolizaFamiliarRenglonBO.
    /// </summary>
    [Serializable]
    public class PK_PolizaFamiliarRenglonBO : ProfitPlusPkBaseBO, IPKPolizaFamiliarRenglonBO
    {
        /// <summary>
        /// Backing fields follow their property casing: a pK_ prefix for the two string parts and
        /// pk_ for the number.
        /// </summary>
        private Int32 pk_Num_ContrPol;
        private String pK_GrupoFamiliar;
        private String pK_Cod_Emp;

        public PK_PolizaFamiliarRenglonBO()
        {
        }

        public PK_PolizaFamiliarRenglonBO(PolizaFamiliarRenglonBO objPolizaFamiliarRenglonBO)
            : base(objPolizaFamiliarRenglonBO)
        {
        }

        [DatabaseColumn("Num_ContrPol", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Num_ContrPolOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public Int32 Pk_Num_ContrPol
        {
            get { return pk_Num_ContrPol; }
            set { pk_Num_ContrPol = value; }
        }

        /// <summary>
        /// Declared VarChar of size 4, whereas PK_PersonaBO maps the same Co_Gru_Fa column name as
        /// Char of size 4. The property is named PK_GrupoFamiliar, not after the column.
        /// </summary>
        [DatabaseColumn("Co_Gru_Fa", ColumnDomain.VarChar, Size = 4, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_Gru_FaOri", ColumnDomain.VarChar, Size = 4, IsPk = true, CRUD = (int)CRUD.Delete)]
        public String PK_GrupoFamiliar
        {
            get { return pK_GrupoFamiliar; }
            set { pK_GrupoFamiliar = value; }
        }

        /// <summary>
        /// VarChar of size 17 under the column names Cod_Emp for Select and Cod_EmpOri for Delete.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.VarChar, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.VarChar, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public String PK_Cod_Emp
        {
            get { return pK_Cod_Emp; }
            set { pK_Cod_Emp = value; }
        }

        /// <summary>
        /// The number goes to 0 and both codes to empty strings. No Marca_Tiempo is assigned in
        /// this override.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Num_ContrPol = 0;
            PK_GrupoFamiliar = string.Empty;
            PK_Cod_Emp = string.Empty;
        }
    }
}
