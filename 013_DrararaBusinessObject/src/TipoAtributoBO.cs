/*
 * Maps an attribute type to its six-character key column, which is mapped for create and read but
 * not update, and keeps a timestamp byte array with no column attribute.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Tipo de atributo adicional: agrupa los atributos por su código (AtributoBO.Pk_Co_Tab).
    /// </summary>
    [Serializable]
    public class TipoAtributoBO : BaseBO, IPKTipoAtributoBO
    {
        private string pk_co_tab = string.Empty;
        /// <summary>
        /// Starts as eight zero bytes, and the setter accepts any array without a length check.
        /// </summary>
        private byte[] marca_tiempo = new byte[8];

        [DatabaseColumn("Co_Tab", ColumnDomain.Char, 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_Tab
        {
            get { return pk_co_tab; }
            set { pk_co_tab = value; }
        }

        public byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set { marca_tiempo = value; }
        }
    }
}
