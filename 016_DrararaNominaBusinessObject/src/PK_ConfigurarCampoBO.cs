/*
 * Holds the single Char(8) code that keys a ConfigurarCampoBO, mapped to one column tagged Select
 * and one tagged Delete. ValoresPorDefectoPk resets it.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de ConfigurarCampoBO.
    /// </summary>
    [Serializable]
    public class PK_ConfigurarCampoBO : ProfitPlusPkBO<PK_ConfigurarCampoBO>, IPKConfigurarCampoBO
    {
        private string pk_Co_ConfVa;

        public PK_ConfigurarCampoBO()
        {
        }

        public PK_ConfigurarCampoBO(ConfigurarCampoBO objConfigurarCampoBO)
            : base(objConfigurarCampoBO)
        {
        }

        [DatabaseColumn("Co_ConfVa", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_ConfVaOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_ConfVa
        {
            get { return pk_Co_ConfVa; }
            set { pk_Co_ConfVa = value; }
        }

        /// <summary>
        /// Empties the code and replaces Marca_Tiempo with a new eight-byte array, so the reset
        /// instance shares no byte array with its earlier value.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_ConfVa = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
