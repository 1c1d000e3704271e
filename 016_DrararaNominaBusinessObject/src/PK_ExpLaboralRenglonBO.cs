/*
 * Holds the three-part key of a work-experience row: employee code, row number and a screen id.
 * Each part is mapped to its own key column through DatabaseColumnAttribute. One constructor hands
 * an ExpLaboralRenglonBO to the base constructor. ValoresPorDefectoPk clears all three parts.
 */
using System;
using System.Data.SqlClient;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    public class PK_ExpLaboralRenglonBO : ProfitPlusPkBaseBO, IPKExpLaboralRenglonBO
    {
        #region Atributos

        private int pk_reng_num;
        private string pk_cod_emp;
        private int pidpantalla;

        #endregion

        #region Propiedades

        [DatabaseColumnAttribute("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = 8)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set
            {
                // The comparison only skips storing an equal value. This setter raises no change
                // notification.
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                }
            }
        }

        [DatabaseColumnAttribute("Reng_NumOri", ColumnDomain.Integer, IsPk = true, CRUD = 8)]
        public int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set
            {
                if (pk_reng_num != value)
                {
                    pk_reng_num = value;
                }
            }
        }

        [DatabaseColumnAttribute("pIDPantalla", ColumnDomain.Integer, IsPk = true, CRUD = 8)]
        public int pIDPantalla
        {
            get { return pidpantalla; }
            set
            {
                // Unlike the other two key parts, this setter assigns without comparing first.
                pidpantalla = value;
            }
        }
        #endregion

        #region Constructor

        public PK_ExpLaboralRenglonBO()
        {
        }

        public PK_ExpLaboralRenglonBO(ExpLaboralRenglonBO objExpLaboralBO)
            : base(objExpLaboralBO)
        {
        }
        #endregion

        #region Metodos

        public override void ValoresPorDefectoPk()
        {
            Pk_Cod_Emp = string.Empty;
            Pk_Reng_Num = 0;
            // This writes the field directly rather than going through pIDPantalla. The result is
            // the same because that setter does nothing else.
            pidpantalla = 0;
        }
        #endregion
    }
}
