/*
 * Keys an EtiquetaBO by three strings: a product code, a label code and a language code. Each
 * property carries only a mapping tagged Select, with no Delete mapping, unlike most keys here.
 * ValoresPorDefectoPk empties all three and gives Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de EtiquetaBO: producto, etiqueta e idioma.
    /// </summary>
    [Serializable]
    public class PK_EtiquetaBO : ProfitPlusPkBO<PK_EtiquetaBO>, IPKEtiquetaBO
    {
        private string pk_Producto;
        private string pk_Co_Etiqueta;
        private string pk_Co_Idioma;

        public PK_EtiquetaBO()
        {
        }

        public PK_EtiquetaBO(EtiquetaBO objEtiquetaBO)
            : base(objEtiquetaBO)
        {
        }

        /// <summary>
        /// The product and language codes are Char(6), and the label code between them is Char(12).
        /// </summary>
        [DatabaseColumn("Producto", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Producto
        {
            get { return pk_Producto; }
            set { pk_Producto = value; }
        }

        [DatabaseColumn("Co_Etiqueta", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Co_Etiqueta
        {
            get { return pk_Co_Etiqueta; }
            set { pk_Co_Etiqueta = value; }
        }

        [DatabaseColumn("Co_Idioma", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Co_Idioma
        {
            get { return pk_Co_Idioma; }
            set { pk_Co_Idioma = value; }
        }

        /// <summary>
        /// Empty strings rather than null, so each of the three codes has a value after the reset.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Producto = string.Empty;
            Pk_Co_Etiqueta = string.Empty;
            Pk_Co_Idioma = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
