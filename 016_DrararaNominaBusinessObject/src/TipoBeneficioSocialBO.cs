/*
 * Business object for the SNTIPOBENSOC table that holds a code and a description and does every
 * data operation through a web-service proxy instead of running SQL itself. Each Armar method
 * first calls IniServicios to build a fresh proxy and token, then sends a key or the whole object
 * as XML and deserializes the XML reply. Next and previous navigation build their key from
 * Original. The update path copies the returned DataBaseBO back onto the object passed in before
 * calling ReiniciarObjetoViejo. The DatabaseMethod attributes name the stored procedure for each
 * operation type.
 */
using System;
using Drarara.Nomina.BusinessObject.TipoBeneficioSocialServices;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using System.ComponentModel;
using Drarara.Nomina.Objeto.Usuario;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// 	Objeto de Negocio TipoBeneficioSocialBO
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTIPOBENSOC")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_tipobensoc")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TipoBeneficioSocialBO : TablaBO<PK_TipoBeneficioSocialBO, TipoBeneficioSocialBO>, IPKTipoBeneficioSocialBO
    {
        /// <summary>
        /// Marked NonSerialized, so a copy made by serialization comes back without a proxy. Every
        /// method that talks to the service calls IniServicios first rather than relying on this
        /// field already being set.
        /// </summary>
        [NonSerialized]
        private TipoBeneficioSocialServices.TipoBeneficioSocial objServiciosTipoBeneficioSocial;

        #region Atributos Iniciales
        private string pk_co_TipoBenSoc;
        private string des_TipoBenSoc;
        #endregion Atributos Iniciales

        #region Constructores
        public TipoBeneficioSocialBO()
            : base()
        {
        }

        public TipoBeneficioSocialBO(PK_TipoBeneficioSocialBO objPk_TipoBeneficioSocialBO): base(objPk_TipoBeneficioSocialBO)
        {
        }
        #endregion Constructores

        #region Propiedades


        #region Columnas de Base de Datos
        /// <summary>
        /// The code is mapped twice: Co_TipoBenSoc for Insert, Select and Update, and
        /// Co_TipoBenSocOri for Update only, with GetObjectOld set. IfCombo positions 0 and 1 list
        /// the code before the description.
        /// </summary>
        [DatabaseColumn("Co_TipoBenSoc", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_TipoBenSocOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [IfCombo(0, "Código Tipo de Beneficio Social")]
        public string Pk_Co_TipoBenSoc
        {
            get { return pk_co_TipoBenSoc; }
            // The != test is an ordinal string comparison, so setting the same code twice raises
            // PropertyChanged once, while a change of letter case alone still counts as a change.
            set { if (pk_co_TipoBenSoc != value) { pk_co_TipoBenSoc = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_TipoBenSoc")); } }
        }

        [DatabaseColumn("Des_TipoBenSoc", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [IfCombo(1, "Descripción")]
        public string Des_TipoBenSoc
        {
            get { return des_TipoBenSoc; }
            set { if (des_TipoBenSoc != value) { des_TipoBenSoc = value; OnPropertyChanged(new PropertyChangedEventArgs("Des_TipoBenSoc")); } }
        }
        #endregion Columnas de Base de Datos
        #endregion Propiedades

        #region Metodos

        #region Metodos Generales
        /// <summary>
        /// Clears both columns through their setters, which can raise PropertyChanged, and only
        /// then lets the base class apply its own defaults.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_TipoBenSoc = string.Empty;
            Des_TipoBenSoc = string.Empty;
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            // The base initialisation runs first. Then the inherited objDrararaTokenBOXml field is
            // replaced by a token built from DrararaBO.Instancia and handed to the new proxy, so
            // each call works with a token created at that moment.
            base.IniServicios();
            objServiciosTipoBeneficioSocial = new Drarara.Nomina.BusinessObject.TipoBeneficioSocialServices.TipoBeneficioSocial();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTipoBeneficioSocial.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // If the TiempoEspera setting is missing, Convert.ToInt32 returns 0 for the proxy
            // timeout. A non-numeric value throws FormatException before any request is sent.
            objServiciosTipoBeneficioSocial.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        #endregion Metodos Generales

        #region Metodos Generados
        [DatabaseMethod("pSeleccionarTipoBeneficioSocial", TipoOperacion = Buscar)]
        protected override TipoBeneficioSocialBO ArmarObtenerObjeto(PK_TipoBeneficioSocialBO objPk_TipoBeneficioSocial)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            // The key is serialized with ConvertirAXml, and the reply is deserialized into a new
            // TipoBeneficioSocialBO that is returned; this instance is not modified.
            var objetoTabla =
                objGeneralBOMetodos.Deserializar<TipoBeneficioSocialBO>(objServiciosTipoBeneficioSocial.ObtenerObjeto(objPk_TipoBeneficioSocial.ConvertirAXml()));
            return objetoTabla;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoBeneficioSocialBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            // ObtenerPrimero takes no key, so the result does not depend on the values held by
            // this instance.
            var objTabla = objGeneralBOMetodos.Deserializar<TipoBeneficioSocialBO>(objServiciosTipoBeneficioSocial.ObtenerPrimero());
            return objTabla;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoBeneficioSocialBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            var objTabla = objGeneralBOMetodos.Deserializar<TipoBeneficioSocialBO>(objServiciosTipoBeneficioSocial.ObtenerUltimo());
            return objTabla;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoBeneficioSocialBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            // The starting key is built from Original rather than from this instance's properties.
            var pk_TipoBeneficioSocial = new PK_TipoBeneficioSocialBO(Original);
            var objTabla = objGeneralBOMetodos.Deserializar<TipoBeneficioSocialBO>(objServiciosTipoBeneficioSocial.ObtenerSiguiente(pk_TipoBeneficioSocial.ConvertirAXml()));
            return objTabla;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoBeneficioSocialBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            var pk_TipoBeneficioSocial = new PK_TipoBeneficioSocialBO(Original);
            var objTabla = objGeneralBOMetodos.Deserializar<TipoBeneficioSocialBO>(objServiciosTipoBeneficioSocial.ObtenerAnterior(pk_TipoBeneficioSocial.ConvertirAXml()));
            return objTabla;
        }

        [DatabaseMethod("pInsertarTipoBeneficioSocial", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarTipoBeneficioSocial", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarTipoBeneficioSocial", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref TipoBeneficioSocialBO objTipoBeneficioSocialBO)
        {
            IniServicios();
            // The whole object goes out as XML. The reply is read as a DataBaseBO, its values are
            // copied onto the object passed by reference, and ReiniciarObjetoViejo runs only after
            // that copy.
            var objUbicacionBORet = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosTipoBeneficioSocial.Actualizar(objTipoBeneficioSocialBO.ConvertirAXml()));
            objTipoBeneficioSocialBO.ActualizarObjetoBaseDesdeObjeto(objUbicacionBORet, true);
            objTipoBeneficioSocialBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // Returns the service's string unchanged for the given prefix. The class-level Campo
            // column with ValorCtte co_tipobensoc is also tagged ProximoCodigo.
            return objServiciosTipoBeneficioSocial.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion Metodos Generados
        #endregion Metodos
    }

}
