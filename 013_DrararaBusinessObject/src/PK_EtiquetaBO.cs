/*
 * Key object for the MPIDIOMAETIQUETA table, made of a label code, a language code and a product
 * part fixed to "CONT". Each key property is mapped twice: once plain with CRUD 2, and once with
 * an "Ori" suffix and CRUD 4.
 */
#region

using System;
using static Drarara.BusinessObject.DatabaseTableATR;

#endregion

namespace Drarara.BusinessObject
{
    [Serializable]
    [DatabaseTable("MPIDIOMAETIQUETA")]
    public class PK_EtiquetaBO : ProfitPlusPkBO<PK_EtiquetaBO>, IPKEtiquetaBO
    {

        protected string pk_co_etiqueta;
        protected string pk_co_idioma;
        protected string pk_producto;
        public PK_EtiquetaBO()
            : base()
        {
        }
        [DatabaseColumn("Co_EtiquetaOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (4))]
        [DatabaseColumn("Co_Etiqueta", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (2))]
        public string Pk_Co_Etiqueta
        {
            get { return pk_co_etiqueta; }
            set { pk_co_etiqueta = value; }
        }
        [DatabaseColumn("Co_Idioma", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (2))]
        [DatabaseColumn("Co_IdiomaOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (4))]
        public string Pk_Co_Idioma
        {
            get { return pk_co_idioma; }
            set { pk_co_idioma = value; }
        }
        [DatabaseColumn("producto", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (2))]
        [DatabaseColumn("productoOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (4))]
        public string Pk_Producto
        {
            // The getter always returns "CONT" and the setter discards its value, so this part of
            // the key cannot be changed.
            get { return "CONT"; }
            set { pk_producto = "CONT"; }
        }

        public override void ValoresPorDefectoPk()
        {
            // The label and language become empty and Marca_Tiempo an eight-byte zero array;
            // Pk_Producto needs no reset.
            Pk_Co_Etiqueta = string.Empty;
            Pk_Co_Idioma = string.Empty;
            Marca_Tiempo = new Byte[8];
        }

        /// <summary>
        /// All copying from the EtiquetaBO is left to the base constructor.
        /// </summary>
        public PK_EtiquetaBO(EtiquetaBO objEtiquetaBO)
            : base(objEtiquetaBO)
        {
        }
    }
}
