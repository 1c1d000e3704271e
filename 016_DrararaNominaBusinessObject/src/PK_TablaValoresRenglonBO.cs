/*
 * Holds the two integer key parts of a table-values row, Pk_Co_Tabla and Pk_Reng_Num, mapped
 * through DatabaseColumnAttribute to the Co_TablaOri and Reng_NumOri key columns. The second
 * constructor passes a TablaValoresRenglonBO to the ProfitPlusPkBaseBO constructor, and
 * ValoresPorDefectoPk sets both parts back to zero.
 */
using System;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    public class PK_TablaValoresRenglonBO : ProfitPlusPkBaseBO, IPKTablaValoresRenglonBO
    {
        #region CAMPOS DE LA CLASE

        private int pk_co_tabla;
        private int pk_reng_num;

        #endregion CAMPOS DE LA CLASE

        #region CONSTRUCTORES
        
        public PK_TablaValoresRenglonBO()
        { }

        /// <summary>
        /// The body sets neither field itself, so whatever the base constructor does with the row
        /// is the only work done here.
        /// </summary>
        public PK_TablaValoresRenglonBO(TablaValoresRenglonBO objTablaValoresRenglonBO) : base(objTablaValoresRenglonBO)
        { }

        #endregion CONSTRUCTORES

        #region DEFINICION DE LAS PROPIEDADES

        [DatabaseColumnAttribute("Co_TablaOri", ColumnDomain.Integer, CRUD = 8, IsPk = true)]
        public int Pk_Co_Tabla
        {
            get
            {
                return pk_co_tabla;
            }
            set
            {
                // Assigns only on a real change and raises no change event.
                if (pk_co_tabla != value)
                {
                    pk_co_tabla = value;
                }
            }
        }

        [DatabaseColumnAttribute("Reng_NumOri", ColumnDomain.Integer, CRUD = 8, IsPk = true)]
        public int Pk_Reng_Num
        {
            get
            {
                return pk_reng_num;
            }
            set
            {
                if (pk_reng_num != value)
                {
                    pk_reng_num = value;
                }
            }
        }
        #endregion DEFINICION DE LAS PROPIEDADES

        #region FUNCIONES Y PROCEDIMIENTOS

        /// <summary>
        /// Both parts end at 0, the value a new instance already holds because int fields start at
        /// zero.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            this.Pk_Co_Tabla = 0;
            this.Pk_Reng_Num = 0;
        }

        #endregion FUNCIONES Y PROCEDIMIENTOS
    }
}
