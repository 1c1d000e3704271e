/*
 * Primary key of the SNTABLA value table. Besides the usual Select and Delete mappings, it
 * declares DatabaseTableATR.ProximoCodigo mappings at class level (Columna1, naming co_tabla) and
 * at property level (CampoClave1).
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de la tabla de valores (SNTABLA), padre de TablaValoresRenglonBO y
    /// TablaValoresTrabajadorBO.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTABLA")]
    [DatabaseColumn("Columna1", ColumnDomain.Integer, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_tabla")]
    public class PK_TablaValoresBO : ProfitPlusPkBO<PK_TablaValoresBO>
    {
        private int pk_Co_Tabla;

        public PK_TablaValoresBO()
        {
        }

        public PK_TablaValoresBO(TablaValoresBO objTablaValoresBO)
            : base(objTablaValoresBO)
        {
        }

        /// <summary>
        /// Three mappings of one value: Co_Tabla for Select, CampoClave1 under
        /// DatabaseTableATR.ProximoCodigo, and Co_TablaOri for Delete.
        /// </summary>
        [DatabaseColumn("Co_Tabla", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Co_TablaOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_Tabla
        {
            get { return pk_Co_Tabla; }
            set { pk_Co_Tabla = value; }
        }

        /// <summary>
        /// Resets the code to 0 and Marca_Tiempo to a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Tabla = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
