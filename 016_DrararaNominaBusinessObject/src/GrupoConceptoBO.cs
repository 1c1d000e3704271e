/*
 * Holds one concept group, with a code key and a description, mapped through attributes to table
 * SNGRUPO. Each data operation from the base class first calls IniServicios to build a fresh
 * service proxy with a token and a timeout. It then sends the key or the whole object as XML and
 * deserializes the XML reply into a new instance. Next and previous navigation build their key
 * from Original, not from the current property values. After a save, the returned base data is
 * merged back into the object and its old-object state is reset.
 */
using System;
using System.Data;
using System.Linq;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using System.Web;
using Drarara.Nomina.BusinessObject.GrupoConceptoServices;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Configuration;
using Drarara.Administrativo.BusinessObject;
using System.ComponentModel;

namespace Drarara.Nomina.BusinessObject
{
    [DatabaseTable("SNGRUPO"), DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_gru")]
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class GrupoConceptoBO : TablaBO<PK_GrupoConceptoBO, GrupoConceptoBO>, IPKGrupoConceptoBO
    {
        /// <summary>
        /// Not serialized, so a deserialized copy starts without a proxy; every method here that
        /// uses it calls IniServicios first to rebuild it.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.GrupoConceptoServices.GrupoConcepto objServiciosGrupo;
        string pk_co_gru;
        string des_gru;
        public GrupoConceptoBO()
        {
        }

        public GrupoConceptoBO(PK_GrupoConceptoBO objPk_Grupo)
            : base(objPk_Grupo)
        {
        }

        /// <summary>
        /// One property maps to two columns: Co_Gru for insert, select and update, and Co_GruOri,
        /// flagged GetObjectOld, for update only.
        /// </summary>
        [IfCombo(0, "Código Grupo Concepto")]
        [DatabaseColumn("Co_Gru", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_GruOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Gru
        {
            get { return pk_co_gru; }
            set
            {
                // PropertyChanged fires only when the value really changes, so assigning the same
                // code again, or null over null, raises nothing.
                if (pk_co_gru != value)
                {
                    pk_co_gru = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Gru"));
                }
            }

        }

        /// <summary>
        /// Flagged IsDescripcion and listed second in the combo attributes, after the code at index
        /// 0.
        /// </summary>
        [IfCombo(1, "Descripción")]
        [DatabaseColumn("des_gru", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Gru
        {
            get { return des_gru; }
            set
            {
                if (des_gru != value)
                {
                    des_gru = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Gru"));
                }
            }
        }

        #region Metodos heredados de ProfitPlusBO
 
        /// <summary>
        /// Both fields are set to empty strings, not null, before the base class applies its own
        /// defaults.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Pk_Co_Gru = string.Empty;
            this.Des_Gru = string.Empty;
            base.ValoresPorDefecto();
        }

        #endregion

        #region Metodos heredados de TablaBO

        /// <summary>
        /// Builds a new proxy and a new token from DrararaBO.Instancia on every call. No proxy is
        /// reused between operations.
        /// </summary>
        protected override void  IniServicios()
        {
 	         base.IniServicios();
             objServiciosGrupo = new GrupoConcepto();
             objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
             objServiciosGrupo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
             // The timeout comes from the TiempoEspera app setting; a missing key gives null,
             // which Convert.ToInt32 turns into 0, and non-numeric text throws FormatException.
             objServiciosGrupo.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        [DatabaseMethod("pSeleccionarGrupo", TipoOperacion = Buscar)]
        protected override GrupoConceptoBO ArmarObtenerObjeto(PK_GrupoConceptoBO ObjPk_Grupo)
        {
            IniServicios();
            // The key is sent as XML and the XML reply is deserialized into a new GrupoConceptoBO;
            // this instance is not filled in.
            GrupoConceptoBO objBOGrupo = objGeneralBOMetodos.Deserializar<GrupoConceptoBO>(objServiciosGrupo.ObtenerObjeto(ObjPk_Grupo.ConvertirAXml()));
            return objBOGrupo;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override GrupoConceptoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // First and last take no key; the context-menu argument is not passed to the service.
            GrupoConceptoBO objBOGrupo = objGeneralBOMetodos.Deserializar<GrupoConceptoBO>(objServiciosGrupo.ObtenerPrimero());
            return objBOGrupo;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override GrupoConceptoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            GrupoConceptoBO objBOGrupo = objGeneralBOMetodos.Deserializar<GrupoConceptoBO>(objServiciosGrupo.ObtenerUltimo());
            return objBOGrupo;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override GrupoConceptoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is built from Original rather than from this object's current fields, so the
            // step is taken from the record held there even if the code field has been edited.
            PK_GrupoConceptoBO objPKGrupo = new PK_GrupoConceptoBO(this.Original);
            GrupoConceptoBO objBOGrupo = objGeneralBOMetodos.Deserializar<GrupoConceptoBO>(objServiciosGrupo.ObtenerSiguiente(objPKGrupo.ConvertirAXml()));
            return objBOGrupo;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override GrupoConceptoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_GrupoConceptoBO objPKGrupo = new PK_GrupoConceptoBO(this.Original);
            GrupoConceptoBO objBOGrupo = objGeneralBOMetodos.Deserializar<GrupoConceptoBO>(objServiciosGrupo.ObtenerAnterior(objPKGrupo.ConvertirAXml()));
            return objBOGrupo;
        }
 
        /// <summary>
        /// The three DatabaseMethod attributes bind delete, insert and update to one method, and
        /// the method itself makes a single Actualizar service call with the whole object as XML.
        /// </summary>
        [DatabaseMethod("pEliminarGrupoConcepto", TipoOperacion = Eliminar)]
        [DatabaseMethod("pInsertarGrupoConcepto", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarGrupoConcepto", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref GrupoConceptoBO ObjGrupoBO)
        {
            IniServicios();
            DataBaseBO objRetGrupo = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosGrupo.Actualizar(ObjGrupoBO.ConvertirAXml()));
            // The reply is merged into the caller's object through the ref parameter before the
            // old-object state is reset, so the reset sees the values returned by the service.
            ObjGrupoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objRetGrupo, true);
            ObjGrupoBO.ReiniciarObjetoViejo();
        }
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // Returns the service's string for the given prefix as is, with no local formatting.
            return objServiciosGrupo.ObtenerProximoCodigo(sPrefijo);
        }
#endregion
    }
}
