/*
 * Primary key of NovedadesPorHoraBO with one integer code. Unlike the per-day key, it implements
 * no IPK interface, only the generic ProfitPlusPkBO base.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de NovedadesPorHoraBO.
    /// </summary>
    [Serializable]
    public class PK_NovedadesPorHoraBO : ProfitPlusPkBO<PK_NovedadesPorHoraBO>
    {
        private int pk_Co_Novedad_Hora;

        public PK_NovedadesPorHoraBO()
        {
        }

        public PK_NovedadesPorHoraBO(NovedadesPorHoraBO objNovedadesPorHoraBO)
            : base(objNovedadesPorHoraBO)
        {
        }

        /// <summary>
        /// The Select mapping uses co_novedad_hora and the Delete mapping uses co_novedad_horaOri.
        /// Both are Integer with no Size given.
        /// </summary>
        [DatabaseColumn("co_novedad_hora", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("co_novedad_horaOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Co_Novedad_Hora
        {
            get { return pk_Co_Novedad_Hora; }
            set { pk_Co_Novedad_Hora = value; }
        }

        /// <summary>
        /// Resets the code to 0 and replaces Marca_Tiempo with a new eight-byte array, dropping the
        /// previous reference.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Novedad_Hora = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
