/*
 * Holds the two-part key of a CargoSueldoBO, a cargo code and a date, each mapped only to a column
 * tagged Delete. There is no ValoresPorDefectoPk override here, so until they are set the code is
 * null and the date is DateTime.MinValue.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave de un sueldo de cargo: el cargo y la fecha.
    /// </summary>
    [Serializable]
    public class PK_CargoSueldoBO : ProfitPlusPkBO<PK_CargoSueldoBO>, IPKCargoSueldoBO
    {
        private string pk_co_cargo;
        private DateTime pk_fecha;

        public PK_CargoSueldoBO()
        {
        }

        public PK_CargoSueldoBO(CargoSueldoBO objCargoSueldoBO)
            : base(objCargoSueldoBO)
        {
        }

        [DatabaseColumn("Co_CargoOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Cargo
        {
            get { return pk_co_cargo; }
            // string != compares contents, so assigning an equal code leaves the field untouched.
            set { if (pk_co_cargo != value) { pk_co_cargo = value; } }
        }

        [DatabaseColumn("FechaOri", ColumnDomain.SmallDateTime, IsPk = true, CRUD = (int)CRUD.Delete)]
        public DateTime Pk_Fecha
        {
            get { return pk_fecha; }
            set { if (pk_fecha != value) { pk_fecha = value; } }
        }
    }
}
