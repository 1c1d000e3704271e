/*
 * Represents a document type in SCTIPDOC, with a trimmed code of 1 to 6 characters and a
 * description. All reads, navigation, saves and next-code requests go through a TipoDocumento
 * service client. Each operation first calls IniServicios for a fresh client with a token and
 * timeout, sends keys or the whole object as XML, and deserializes the XML reply. Next and
 * previous navigation build their key from Old rather than from the current edits. After a save,
 * the reply is copied back into the object and ReiniciarObjetoViejo is called.
 */
using System;

using Drarara.BusinessObject;
using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.BusinessObject.TipoDocumentoServices;
using System.ComponentModel;

using System.Runtime.Remoting.Metadata;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Configuration;
using Drarara.Exceptions;


//CUSTOM_USING_STATEMENTS - BEGIN - SE6801TILABDISCOFTE123

//CUSTOM_USING_STATEMENTS - END - SE6801TILABDISCOFTE123

namespace Drarara.BusinessObject
{
    [Serializable,/*Conjunto tomado de l table de la base de datos*/
    DatabaseTableAttribute("SCTIPDOC"),
    DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, Size = 50, CRUD = Create, ValorCtte = "co_tipdo"),
    SoapTypeAttribute(XmlNamespace = "http://ProfitPlus/")] //DatosWebService
    public class TipoDocumentoBO : TablaBO<PK_TipoDocumentoBO, TipoDocumentoBO>, IPKTipoDocumentoBO
    {
        /// <summary>
        /// Marked NonSerialized, so it is never carried with the object. It is recreated by
        /// IniServicios before each service call.
        /// </summary>
        [NonSerialized]
        protected TipoDocumento objServiciosTipoDocumento;
        // Atributos
        protected string pk_co_tipdo;
        protected string des_tipdo;



        #region Propiedades

        /// <summary>
        /// The validator in ruleset "RuleSet" requires 1 to 6 characters. Co_TipDoOri supplies the
        /// old code (GetObjectOld) for Update and Delete, while Co_TipDo carries the current code
        /// for Create, Read and Update.
        /// </summary>
        [StringLengthValidator(1, 6, Ruleset = "RuleSet", MessageTemplate = "El código para TipoDocumento debe estar entre 1 y 6 caracteres")]
        [DatabaseColumnAttribute("Co_TipDoOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Update | Delete),
        DatabaseColumnAttribute("Co_TipDo", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create | Read | Update)]
        public string Pk_Co_TipDo
        {
            get
            {
                return pk_co_tipdo;
            }
            set
            {
                // "  AB " is stored as "AB". A null value makes Trim throw NullReferenceException.
                pk_co_tipdo = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_TipDo"));
            }
        }

        /// <summary>
        /// The column is declared Nullable, but the setter trims, so assigning null throws
        /// NullReferenceException.
        /// </summary>
        [DatabaseColumnAttribute("DES_TIPDO", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_TipDo
        {
            get
            {
                return des_tipdo;
            }
            set
            {
                des_tipdo = value.Trim();
                this.OnPropertyChanged(new PropertyChangedEventArgs("Des_TipDo"));
            }
        }


        #endregion

        #region Constructores
        public TipoDocumentoBO() : base() { }
        public TipoDocumentoBO(PK_TipoDocumentoBO objPk_TipoDocumento) : base(objPk_TipoDocumento) { }

        #endregion

        /// <summary>
        /// Both values go through their setters, raising a change notification each, before the
        /// base defaults.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_TipDo = string.Empty;
            Des_TipDo = string.Empty;

            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            // The base initialization runs first, then a new client is created on every call. The
            // token is built from DrararaBO.Instancia and stored in objDrararaTokenBOXml before
            // being handed to the client.
            base.IniServicios();
            objServiciosTipoDocumento = new Drarara.BusinessObject.TipoDocumentoServices.TipoDocumento();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTipoDocumento.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // AppSettings.Get returns null for a missing TiempoEspera key, and
            // Convert.ToInt32(null) gives 0. A non-numeric value throws FormatException.
            objServiciosTipoDocumento.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        /// <summary>
        /// Buscar
        /// </summary>
        /// <returns></returns>
        [DatabaseMethodAttribute("pSeleccionarTipDoc", TipoOperacion = Read)]
        protected override TipoDocumentoBO ArmarObtenerObjeto(PK_TipoDocumentoBO ObjPk_TipoDocumento)
        {
            IniServicios();
            // The key is sent as XML, and the XML reply is deserialized and cast. A reply of
            // another type makes the cast throw InvalidCastException.
            TipoDocumentoBO objTipoDocumentoBO = ((TipoDocumentoBO)objGeneralBOMetodos.Deserializar(objServiciosTipoDocumento.ObtenerObjeto(ObjPk_TipoDocumento.ConvertirAXml())));
            return objTipoDocumentoBO;
        }
        /// <summary>
        /// Mover al Primer Registro
        /// </summary>
        /// <returns></returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override TipoDocumentoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // No key is sent. The service alone decides which record is first.
            TipoDocumentoBO objTipoDocumentoBO = ((TipoDocumentoBO)objGeneralBOMetodos.Deserializar(objServiciosTipoDocumento.ObtenerPrimero()));
            return objTipoDocumentoBO;
        }

        /// <summary>
        /// Mover al Ultimo Registro
        /// </summary>
        /// <returns></returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override TipoDocumentoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            TipoDocumentoBO objTipoDocumentoBO = ((TipoDocumentoBO)objGeneralBOMetodos.Deserializar(objServiciosTipoDocumento.ObtenerUltimo()));
            return objTipoDocumentoBO;
        }

        /// <summary>
        /// Mover al Siguiente Registro
        /// </summary>
        /// <returns></returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override TipoDocumentoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key comes from Old, the previously loaded state. A code edited but not saved
            // does not change which record counts as next.
            PK_TipoDocumentoBO objPk = new PK_TipoDocumentoBO(Old);
            TipoDocumentoBO objTipoDocumentoBO = new TipoDocumentoBO();
            objTipoDocumentoBO = (TipoDocumentoBO)objGeneralBOMetodos.Deserializar(objServiciosTipoDocumento.ObtenerSiguiente(objPk.ConvertirAXml()));
            return objTipoDocumentoBO;
        }

        /// <summary>
        /// Mover al Anterior Registro
        /// </summary>
        /// <returns></returns>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Find)]
        protected override TipoDocumentoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Same as ArmarSiguiente: the key is built from Old, so navigation starts from the
            // last loaded record.
            PK_TipoDocumentoBO objPk = new PK_TipoDocumentoBO(Old);
            TipoDocumentoBO objTipoDocumentoBO = new TipoDocumentoBO();
            objTipoDocumentoBO = (TipoDocumentoBO)objGeneralBOMetodos.Deserializar(objServiciosTipoDocumento.ObtenerAnterior(objPk.ConvertirAXml()));
            return objTipoDocumentoBO;
        }

        /// <summary>
        /// Actualizar
        /// </summary>
        [DatabaseMethodAttribute("pActualizarTipDoc", TipoOperacion = Update),
        DatabaseMethodAttribute("pEliminarTipDoc", TipoOperacion = Delete),
        DatabaseMethodAttribute("pInsertarTipDoc", TipoOperacion = Create)]
        protected override void ArmarActualizar(ref TipoDocumentoBO ObjTipoDocumentoBO)
        {
            IniServicios();
            DataBaseBO objDataBaseBO;
            // The whole object is sent as XML, and the service replies with a DataBaseBO. Its
            // values are copied back into the object passed by ref, and only then is
            // ReiniciarObjetoViejo called. Next and previous navigation build their key from Old.
            objDataBaseBO = (DataBaseBO)objGeneralBOMetodos.Deserializar(objServiciosTipoDocumento.Actualizar(ObjTipoDocumentoBO.ConvertirAXml()));
            ObjTipoDocumentoBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true);
            ObjTipoDocumentoBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // The prefix is passed through, and the service's string is returned unchanged.
            return objServiciosTipoDocumento.ObtenerProximoCodigo(sPrefijo);
        }

    }
}
