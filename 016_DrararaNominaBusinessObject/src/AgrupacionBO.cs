/*
 * AgrupacionBO maps one grouping record of table SNTIPO, a code and a description, and loads and
 * saves it through a remote service proxy rather than directly. Each Armar override first calls
 * IniServicios to build a fresh proxy, then sends either the key or the whole object as XML and
 * turns the XML reply back into objects with objGeneralBOMetodos. Reads return a new AgrupacionBO,
 * while the save path merges the service's DataBaseBO reply into the object it was handed. Next
 * and previous navigation start from a key built from Original, and first and last send no key at
 * all.
 */
#region using

using System;
using System.Linq;
using System.ComponentModel;
using System.Data;

using Drarara.BusinessObject;
using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Objeto.Usuario;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Microsoft.Practices.EnterpriseLibrary.Validation;

using Drarara.Nomina.BusinessObject.AgrupacionServices;

using System.Configuration;
#endregion using

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Business Object del Objeto Agrupacion
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SNTIPO")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 8, ValorCtte = "co_tipo", CRUD = 32)]
    public class AgrupacionBO : TablaBO<PK_AgrupacionBO, AgrupacionBO>, IPKAgrupacionBO
    {
        /// <summary>
        /// Marked NonSerialized, so a copy of this object arrives without a proxy; every service
        /// call goes through IniServicios first, which replaces it each time.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.AgrupacionServices.Agrupacion _objServiciosAgrupacion;
        public AgrupacionBO() : base() { }
        public AgrupacionBO(PK_AgrupacionBO objPk_Agrupacion)
            : base(objPk_Agrupacion)
        { }
        #region Atributos
        private string _pk_CodTipo;
        private string _descTipo;
        #endregion

        #region Propiedades

        /// <summary>
        /// The key is mapped twice, to Co_Tipo with CRUD 7 and to Co_TipoOri with CRUD 4 and
        /// GetObjectOld set, both 8-character Char key columns; IfCombo makes it entry 0 of the
        /// search combo.
        /// </summary>
        [DatabaseColumnAttribute("Co_Tipo", ColumnDomain.Char, IsPk = true, CRUD = 7, Size = 8)]
        [DatabaseColumnAttribute("Co_TipoOri", ColumnDomain.Char, IsPk = true, CRUD = 4, Size = 8, GetObjectOld = true)]
        [PantalladeBusqueda.IfCombo(0, "Código Agrupación")]
        public string Pk_Co_Tipo
        {
            get
            {
                return this._pk_CodTipo;
            }
            set
            {
                // String != compares values ordinally, so assigning the same text, or null over
                // null, raises no PropertyChanged; only a real change notifies listeners.
                if (this._pk_CodTipo != value)
                {
                    this._pk_CodTipo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tipo"));
                }
            }
        }
        /// <summary>
        /// Description column, a 60-character VarChar that is not nullable and flagged
        /// IsDescripcion; entry 1 of the search combo.
        /// </summary>
        [DatabaseColumnAttribute("des_tipo", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [PantalladeBusqueda.IfCombo(1, "Descripción")]
        public string Des_Tipo
        {
            get
            {
                return this._descTipo;
            }
            set
            {
                if (this._descTipo != value)
                {
                    this._descTipo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Des_Tipo"));
                }
            }
        }
        #endregion

        /// <summary>
        /// Blanks both fields with empty strings, not null, before the base class applies its own
        /// defaults; each assignment notifies only if the field held something else.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Tipo = string.Empty;
            Des_Tipo = string.Empty;
            base.ValoresPorDefecto();
        }

        #region IPersistenteBO Members

        /// <summary>
        /// Every Armar method calls this first, so each call gets a new proxy built from the
        /// current DrararaBO token. A missing TiempoEspera setting converts to 0, and a
        /// non-numeric one throws FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            _objServiciosAgrupacion = new Drarara.Nomina.BusinessObject.AgrupacionServices.Agrupacion();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            _objServiciosAgrupacion.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            _objServiciosAgrupacion.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
            
        }

        [DatabaseMethodAttribute("pSeleccionarTipo", TipoOperacion = Buscar)]
        protected override AgrupacionBO ArmarObtenerObjeto(PK_AgrupacionBO agrupacion)
        {
            this.IniServicios();

            // The key goes out as XML, and the reply is deserialized into a new AgrupacionBO that
            // is returned; its values are not copied into this instance.
            AgrupacionBO clsTipoBO = objGeneralBOMetodos.Deserializar<AgrupacionBO>(_objServiciosAgrupacion.ObtenerObjeto(agrupacion.ConvertirAXml()));

            return clsTipoBO;
        }

        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override AgrupacionBO ArmarPrimero(GeneralBO.ContextoMenu contextoMenu)
        {

            this.IniServicios();
            // No key is sent here; the reply is deserialized the same way as in
            // ArmarObtenerObjeto.
            AgrupacionBO clsTipoBO = objGeneralBOMetodos.Deserializar<AgrupacionBO>(_objServiciosAgrupacion.ObtenerPrimero());
            return clsTipoBO;
        }

        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override AgrupacionBO ArmarUltimo(GeneralBO.ContextoMenu contextoMenu)
        {

            this.IniServicios();
            AgrupacionBO clsTipoBO = objGeneralBOMetodos.Deserializar<AgrupacionBO>(_objServiciosAgrupacion.ObtenerUltimo());
            return clsTipoBO;
        }
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override AgrupacionBO ArmarSiguiente(GeneralBO.ContextoMenu contextoMenu)
        {

            this.IniServicios();
            // The starting key is built from Original, not from the current property values of
            // this instance.
            PK_AgrupacionBO objPk = new PK_AgrupacionBO(this.Original);
            AgrupacionBO clsTipoBO = objGeneralBOMetodos.Deserializar<AgrupacionBO>(_objServiciosAgrupacion.ObtenerSiguiente(objPk.ConvertirAXml()));
            return clsTipoBO;
        }

        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override AgrupacionBO ArmarAnterior(GeneralBO.ContextoMenu contextoMenu)
        {
            this.IniServicios();
            // Mirrors ArmarSiguiente in the other direction, again keyed on Original.
            PK_AgrupacionBO objPkDepartamento = new PK_AgrupacionBO(this.Original);
            AgrupacionBO clsTipoBO = objGeneralBOMetodos.Deserializar<AgrupacionBO>(_objServiciosAgrupacion.ObtenerAnterior(objPkDepartamento.ConvertirAXml()));
            return clsTipoBO;
        }
        /// <summary>
        /// One method serves update, insert and delete, each tied to its own stored procedure by
        /// the attributes; the service receives the whole object as XML.
        /// </summary>
        [DatabaseMethodAttribute("pActualizarTipo", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethodAttribute("pInsertarTipo", TipoOperacion = Crear)]
        [DatabaseMethodAttribute("pEliminarTipo", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref AgrupacionBO objAgrupacionBO)
        {
            this.IniServicios();
            DataBaseBO msgRespuesta = objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServiciosAgrupacion.Actualizar(objAgrupacionBO.ConvertirAXml()));
            // The reply is copied onto the caller's object, not onto this instance;
            // ReiniciarObjetoViejo runs after the merge, so it sees the values the service
            // returned.
            objAgrupacionBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(msgRespuesta, true);
            objAgrupacionBO.ReiniciarObjetoViejo();                

        }
        
        /// <summary>
        /// Public, unlike the other Armar methods; the prefix goes to the service unchanged and its
        /// string reply is returned as is, with no deserialization.
        /// </summary>
        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string prefijo)
        {
            IniServicios();
            return _objServiciosAgrupacion.ObtenerProximoCodigo(prefijo);
        }
        #endregion
    }
}
