/*
 * Keys a DocumentoDigitalBO by a worker code and a document code. At class level it carries a
 * DatabaseTable attribute naming SNDOCDIGITAL and two DatabaseColumn attributes tagged
 * DatabaseTableATR.ProximoCodigo, whose ValorCtte values name the same two codes. Each property
 * maps to a Select column, a CampoClave column tagged ProximoCodigo and an Ori column tagged
 * Delete. There is no ValoresPorDefectoPk override here.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de DocumentoDigitalBO.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNDOCDIGITAL")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 17, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "cod_emp")]
    [DatabaseColumn("Columna2", ColumnDomain.Char, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_doc_dig")]
    public class PK_DocumentoDigitalBO : ProfitPlusPkBO<PK_DocumentoDigitalBO>, IPKDocumentoDigitalBO
    {
        private string pk_cod_emp;
        private string pk_co_doc_dig;

        public PK_DocumentoDigitalBO()
        {
        }

        public PK_DocumentoDigitalBO(DocumentoDigitalBO objDocumentoDigitalBO)
            : base(objDocumentoDigitalBO)
        {
        }

        [DatabaseColumn("Cod_emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Cod_empOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; } }
        }

        /// <summary>
        /// Unlike Pk_Cod_emp, these three mappings give no Size.
        /// </summary>
        [DatabaseColumn("Co_doc_dig", ColumnDomain.Char, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave2", ColumnDomain.Char, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        [DatabaseColumn("Co_doc_digOri", ColumnDomain.Char, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_doc_dig
        {
            get { return pk_co_doc_dig; }
            // string != compares contents, so an equal value leaves the field as it is.
            set { if (pk_co_doc_dig != value) { pk_co_doc_dig = value; } }
        }
    }
}
