/*
 * Primary key of NovedadesPorDiaBO: a single integer code, mapped for Select and for Delete.
 * ValoresPorDefectoPk resets it together with the inherited Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de NovedadesPorDiaBO.
    /// </summary>
    [Serializable]
    public class PK_NovedadesPorDiaBO : ProfitPlusPkBO<PK_NovedadesPorDiaBO>, IPKNovedadesPorDiaBO
    {
        private int pk_Co_Novedad_Dia;

        public PK_NovedadesPorDiaBO()
        {
        }

        public PK_NovedadesPorDiaBO(NovedadesPorDiaBO objNovedadesPorDiaBO)
            : base(objNovedadesPorDiaBO)
        {
        }

        /// <summary>
        /// co_novedad_dia serves the Select mapping and co_novedad_diaOri serves the Delete
        /// mapping. Both carry the same property value.
        /// </summary>
        [DatabaseColumn("co_novedad_dia", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("co_novedad_diaOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_Novedad_Dia
        {
            get { return pk_Co_Novedad_Dia; }
            set { pk_Co_Novedad_Dia = value; }
        }

        /// <summary>
        /// Zero is the reset value for the code. Marca_Tiempo gets a new eight-byte array, so no
        /// earlier array reference is kept.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Novedad_Dia = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
