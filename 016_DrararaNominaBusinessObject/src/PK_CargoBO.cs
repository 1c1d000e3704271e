/*
 * Holds the key of a CargoBO as one string and maps it, through DatabaseColumn attributes, to a
 * column tagged Select and a column tagged Delete. ValoresPorDefectoPk resets the key and the
 * timestamp bytes.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de CargoBO.
    /// </summary>
    [Serializable]
    public class PK_CargoBO : ProfitPlusPkBO<PK_CargoBO>, IPKCargoBO
    {
        private string pk_Co_Cargo;

        public PK_CargoBO()
        {
        }

        public PK_CargoBO(CargoBO objCargoBO)
            : base(objCargoBO)
        {
        }

        /// <summary>
        /// One property carries two mappings: the Char(8) Co_Cargo column tagged Select and the
        /// Co_CargoOri column tagged Delete both name this single value.
        /// </summary>
        [DatabaseColumn("Co_Cargo", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_CargoOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Cargo
        {
            get { return pk_Co_Cargo; }
            set { pk_Co_Cargo = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Cargo = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
