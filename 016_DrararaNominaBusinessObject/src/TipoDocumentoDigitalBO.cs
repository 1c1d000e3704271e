/*
 * Describes the digital document type row for the DatabaseTable and DatabaseMethod attribute
 * machinery. It has one eight-character key, mapped as Co_tipo_doc for insert, select and update
 * and, from the old object, as Co_tipo_docOri on update. The Armar overrides carry the attributes
 * that bind selection, navigation and create, update and delete to their procedures. It inherits
 * TablaBO's timestamp columns and its SoapException wrapping.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Tipo de documento digital (SNTIPODOCDIGITAL, clave co_tipo_doc). There is no web service
    /// for it: the Armar methods only name the procedures that the payroll rules run through
    /// DataEstatica. Only the key is mapped: no caller reads another column.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTIPODOCDIGITAL")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TipoDocumentoDigitalBO : TablaBO<PK_TipoDocumentoDigitalBO, TipoDocumentoDigitalBO>, IPKTipoDocumentoDigitalBO
    {
        private string pk_co_tipo_doc;

        public TipoDocumentoDigitalBO()
        {
        }

        /// <summary>
        /// Passes the PK to TablaBO, which hands it on to ProfitPlusPersistenteBO.
        /// </summary>
        public TipoDocumentoDigitalBO(PK_TipoDocumentoDigitalBO objPk_TipoDocumentoDigitalBO)
            : base(objPk_TipoDocumentoDigitalBO)
        {
        }

        [DatabaseColumn("Co_tipo_doc", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_tipo_docOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_tipo_doc
        {
            get { return pk_co_tipo_doc; }
            // Raises PropertyChanged only when the new value differs, so reassigning the loaded
            // key is silent.
            set { if (pk_co_tipo_doc != value) { pk_co_tipo_doc = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_tipo_doc")); } }
        }

        /// <summary>
        /// Binds the Buscar operation to pSeleccionarTipoDocumentoDigital. A lookup by PK supplies
        /// the key declared above.
        /// </summary>
        [DatabaseMethod("pSeleccionarTipoDocumentoDigital", TipoOperacion = Buscar)]
        protected override TipoDocumentoDigitalBO ArmarObtenerObjeto(PK_TipoDocumentoDigitalBO objPk_TipoDocumentoDigitalBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The four navigation overrides share pObtenerTablaStr, the procedure used for string
        /// keys, as TarifaIslrBO and TipoPrestamoBO do.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoDocumentoDigitalBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoDocumentoDigitalBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoDocumentoDigitalBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoDocumentoDigitalBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pInsertarTipoDocumentoDigital", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarTipoDocumentoDigital", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarTipoDocumentoDigital", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref TipoDocumentoDigitalBO objTipoDocumentoDigitalBO)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
