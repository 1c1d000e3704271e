/*
 * Keys an academic-experience line by eight values: five strings, two dates and one integer, each
 * mapped only to a column tagged Delete and flagged IsPk. It can be built empty, which leaves the
 * strings null, both dates DateTime.MinValue and the integer 0. It can also be filled in one call
 * through the eight-argument constructor. It derives from ProfitPlusPkBaseBO, takes no business
 * object and has no ValoresPorDefectoPk override.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave de un renglón de experiencia académica, built from the line's original values.
    /// </summary>
    [Serializable]
    public class PK_ExpAcademicaRenglonBO : ProfitPlusPkBaseBO
    {
        private string pk_nom_cod;
        private string pk_cod_emp;
        private DateTime fe_des_ren;
        private DateTime fe_has_ren;
        private int in_tip_ren;
        private string pk_cod_nom;
        private string pk_des_exp;
        private string pk_tip_ins;

        public PK_ExpAcademicaRenglonBO()
        {
        }

        /// <summary>
        /// The parameters map one to one onto the properties in the same order; for example, the
        /// fifth argument becomes In_Tip_Ren. The values go through the setters, so each field ends
        /// equal to its argument. This constructor passes no business object to the base.
        /// </summary>
        public PK_ExpAcademicaRenglonBO(string pk_Nom_Cod, string pk_Cod_Emp, DateTime fe_Des_Ren, DateTime fe_Has_Ren, int in_Tip_Ren, string pk_Cod_Nom, string pk_Des_Exp, string pk_Tip_Ins)
        {
            Pk_Nom_Cod = pk_Nom_Cod;
            Pk_Cod_Emp = pk_Cod_Emp;
            Fe_Des_Ren = fe_Des_Ren;
            Fe_Has_Ren = fe_Has_Ren;
            In_Tip_Ren = in_Tip_Ren;
            Pk_Cod_Nom = pk_Cod_Nom;
            Pk_Des_Exp = pk_Des_Exp;
            Pk_Tip_Ins = pk_Tip_Ins;
        }

        /// <summary>
        /// Nom_Cod and Cod_Nom are separate properties mapped to separate columns, Nom_CodOri and
        /// Cod_NomOri, so the constructor's first and sixth arguments must not be swapped.
        /// </summary>
        [DatabaseColumn("Nom_CodOri", ColumnDomain.VarChar, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Nom_Cod
        {
            get { return pk_nom_cod; }
            set { if (pk_nom_cod != value) { pk_nom_cod = value; } }
        }

        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; } }
        }

        /// <summary>
        /// Fe_Des_Ren, Fe_Has_Ren and In_Tip_Ren have no Pk_ prefix, yet they are flagged IsPk like
        /// the other properties.
        /// </summary>
        [DatabaseColumn("Fe_Des_RenOri", ColumnDomain.SmallDateTime, IsPk = true, CRUD = (int)CRUD.Delete)]
        public DateTime Fe_Des_Ren
        {
            get { return fe_des_ren; }
            set { if (fe_des_ren != value) { fe_des_ren = value; } }
        }

        [DatabaseColumn("Fe_Has_RenOri", ColumnDomain.SmallDateTime, IsPk = true, CRUD = (int)CRUD.Delete)]
        public DateTime Fe_Has_Ren
        {
            get { return fe_has_ren; }
            set { if (fe_has_ren != value) { fe_has_ren = value; } }
        }

        [DatabaseColumn("In_Tip_RenOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int In_Tip_Ren
        {
            get { return in_tip_ren; }
            set { if (in_tip_ren != value) { in_tip_ren = value; } }
        }

        [DatabaseColumn("Cod_NomOri", ColumnDomain.VarChar, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Nom
        {
            get { return pk_cod_nom; }
            set { if (pk_cod_nom != value) { pk_cod_nom = value; } }
        }

        [DatabaseColumn("Des_ExpOri", ColumnDomain.VarChar, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Des_Exp
        {
            get { return pk_des_exp; }
            set { if (pk_des_exp != value) { pk_des_exp = value; } }
        }

        [DatabaseColumn("Tip_InsOri", ColumnDomain.VarChar, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Tip_Ins
        {
            get { return pk_tip_ins; }
            set { if (pk_tip_ins != value) { pk_tip_ins = value; } }
        }
    }
}
