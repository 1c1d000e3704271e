/*
 * Holds the primary key of a SCTIPDOC row: one code in column Co_TipDo. ValoresPorDefectoPk
 * empties it and gives Marca_Tiempo a new eight-byte array.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave del tipo de documento.
    /// </summary>
    [Serializable]
    [DatabaseTable("SCTIPDOC")]
    public class PK_TipoDocumentoBO : ProfitPlusPkBO<PK_TipoDocumentoBO>, IPKTipoDocumentoBO
    {
        protected string pk_co_tipdo;

        public PK_TipoDocumentoBO() { }

        /// <summary>
        /// Takes a plain object rather than a typed business object and hands it straight to the
        /// base constructor.
        /// </summary>
        public PK_TipoDocumentoBO(object objTipoDocumentoBO) : base(objTipoDocumentoBO) { }

        public override void ValoresPorDefectoPk()
        {
            Pk_Co_TipDo = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        [DatabaseColumn("Co_TipDo", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read)]
        public string Pk_Co_TipDo
        {
            get { return pk_co_tipdo; }
            set { pk_co_tipdo = value; }
        }
    }
}
