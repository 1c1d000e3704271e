/*
 * Maps a worker's digital document to SNDOCDIGITAL with a two-part key, Cod_emp and Co_doc_dig.
 * Each part is mapped twice: once for its current value and once, flagged GetObjectOld, under an
 * Ori name. The DatabaseMethod attributes give each operation its procedure: one for selection,
 * pObtenerTablaStr for all four navigation steps, and one each for insert, update and delete.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Documento digital de un trabajador (claves cod_emp y co_doc_dig, as filtered by
    /// RepDocumentoDigital). There is no web service for it: the Armar methods only name the
    /// procedures that the payroll rules run through DataEstatica. Only the keys are mapped.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNDOCDIGITAL")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class DocumentoDigitalBO : TablaBO<PK_DocumentoDigitalBO, DocumentoDigitalBO>, IPKDocumentoDigitalBO
    {
        /// <summary>
        /// Worker code, limited to 17 characters as the Cod_emp column declares.
        /// </summary>
        private string pk_cod_emp;
        private string pk_co_doc_dig;

        public DocumentoDigitalBO()
        {
        }

        public DocumentoDigitalBO(PK_DocumentoDigitalBO objPk_DocumentoDigitalBO)
            : base(objPk_DocumentoDigitalBO)
        {
        }

        /// <summary>
        /// Neither mapping includes Delete. The Ori mapping is sent only on update, while the plain
        /// Cod_emp mapping is used for insert, select and update.
        /// </summary>
        [DatabaseColumn("Cod_emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Cod_empOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_emp
        {
            get { return pk_cod_emp; }
            // Notifies only when the value differs, so assigning the same code again raises
            // nothing.
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_emp")); } }
        }

        /// <summary>
        /// Co_doc_dig declares no Size, unlike Cod_emp. Otherwise it is mapped the same way: the
        /// current value for insert, select and update, and the Ori value only for update.
        /// </summary>
        [DatabaseColumn("Co_doc_dig", ColumnDomain.Char, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_doc_digOri", ColumnDomain.Char, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_doc_dig
        {
            get { return pk_co_doc_dig; }
            set { if (pk_co_doc_dig != value) { pk_co_doc_dig = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_doc_dig")); } }
        }

        [DatabaseMethod("pSeleccionarDocumentoDigital", TipoOperacion = Buscar)]
        protected override DocumentoDigitalBO ArmarObtenerObjeto(PK_DocumentoDigitalBO objPk_DocumentoDigitalBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override DocumentoDigitalBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override DocumentoDigitalBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override DocumentoDigitalBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override DocumentoDigitalBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// A single override carries all three write operations, each tagged with its own
        /// procedure.
        /// </summary>
        [DatabaseMethod("pInsertarDocumentoDigital", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarDocumentoDigital", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarDocumentoDigital", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref DocumentoDigitalBO objDocumentoDigitalBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
