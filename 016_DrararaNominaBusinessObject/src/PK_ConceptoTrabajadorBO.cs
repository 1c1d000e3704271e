/*
 * Holds the concept and worker codes that key a ConceptoTrabajadorBO. Each property carries one
 * column mapping tagged Select and one tagged Delete, and ValoresPorDefectoPk clears both codes.
 * The class derives from ProfitPlusPkBaseBO rather than the generic ProfitPlusPkBO, and its reset
 * does not touch Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de ConceptoTrabajadorBO.
    /// </summary>
    [Serializable]
    public class PK_ConceptoTrabajadorBO : ProfitPlusPkBaseBO, IPKConceptoTrabajadorBO
    {
        private string pk_Co_Conce;
        private string pk_Cod_Emp;

        public PK_ConceptoTrabajadorBO()
        {
        }

        public PK_ConceptoTrabajadorBO(ConceptoTrabajadorBO objConceptoTrabajadorBO)
            : base(objConceptoTrabajadorBO)
        {
        }

        [DatabaseColumn("Co_Conce", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_ConceOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Conce
        {
            get { return pk_Co_Conce; }
            set { pk_Co_Conce = value; }
        }

        /// <summary>
        /// The worker code is sized at 17 characters, wider than the 12 used for the concept code.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_Cod_Emp; }
            set { pk_Cod_Emp = value; }
        }

        /// <summary>
        /// Sets both codes to empty strings, not null.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Conce = string.Empty;
            Pk_Cod_Emp = string.Empty;
        }
    }
}
