/*
 * Keys a FechaCalendarioFijoBO by a calendar code, an integer and a date, each mapped only to a
 * column tagged Select, with no Delete mapping. The class derives from ProfitPlusPkBaseBO, and its
 * reset does not touch Marca_Tiempo.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de FechaCalendarioFijoBO.
    /// </summary>
    [Serializable]
    public class PK_FechaCalendarioFijoBO : ProfitPlusPkBaseBO
    {
        private string pk_Co_Calen;
        private int pk_Co_Fecha;
        private DateTime pk_Fecha;

        public PK_FechaCalendarioFijoBO()
        {
        }

        public PK_FechaCalendarioFijoBO(FechaCalendarioFijoBO objFechaCalendarioFijoBO)
            : base(objFechaCalendarioFijoBO)
        {
        }

        [DatabaseColumn("Co_Calen", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Co_Calen
        {
            get { return pk_Co_Calen; }
            set { pk_Co_Calen = value; }
        }

        [DatabaseColumn("Co_Fecha", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        public int Pk_Co_Fecha
        {
            get { return pk_Co_Fecha; }
            set { pk_Co_Fecha = value; }
        }

        [DatabaseColumn("Fecha", ColumnDomain.SmallDateTime, IsPk = true, CRUD = (int)CRUD.Select)]
        public DateTime Pk_Fecha
        {
            get { return pk_Fecha; }
            set { pk_Fecha = value; }
        }

        /// <summary>
        /// The date resets to the fixed value 1 January 1900 rather than DateTime.MinValue or
        /// today, so every reset instance holds the same date. PK_FeriadoBO, which has the same
        /// three columns, resets to DateTime.Today instead.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Calen = string.Empty;
            Pk_Co_Fecha = 0;
            Pk_Fecha = new DateTime(1900, 1, 1);
        }
    }
}
