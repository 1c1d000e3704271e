using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de la tabla de valores (SNTABLA), padre de TablaValoresRenglonBO y
    /// TablaValoresTrabajadorBO.
    /// </summary>
    [Serializable]
    public class PK_TablaValoresBO : ProfitPlusPkBO<PK_TablaValoresBO>
    {
        private int pk_Co_Tabla;

        public PK_TablaValoresBO()
        {
        }

        [DatabaseColumn("Co_Tabla", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_TablaOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_Tabla
        {
            get { return pk_Co_Tabla; }
            set { pk_Co_Tabla = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Tabla = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
