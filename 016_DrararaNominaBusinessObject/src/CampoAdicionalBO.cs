/*
 * Holds one additional-field record of table SNCAMPADI and moves it to and from a remote service
 * as XML. A record is keyed by two codes, field and group. Setters store a value and raise
 * PropertyChanged only when it changes. Each Armar method first calls IniServicios for a fresh
 * proxy, then sends a key or the whole object and deserializes the reply through
 * objGeneralBOMetodos. Navigation steps from the key of Original, and saving merges the service's
 * reply back into the saved object.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using System.Windows.Forms;
using Drarara.Nomina.BusinessObject.CampoAdicionalServices;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Metadata;
using System.Xml.Schema;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The class-level column gives Campo the constant co_campadi on select.
    /// </summary>
    [Serializable]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8, CRUD = (int)CRUD.Select, ValorCtte = "co_campadi")]
    [DatabaseTable("SNCAMPADI")] // GENERADO
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CampoAdicionalBO : TablaBO<PK_CampoAdicionalBO, CampoAdicionalBO>, IPKCampoAdicionalBO
    {
        #region Constructores

        public CampoAdicionalBO()
        {

        }

        public CampoAdicionalBO(PK_CampoAdicionalBO objPk_CampoAdicional)
            : base(objPk_CampoAdicional)
        {

        }

        #endregion

        #region Implementacion de ICampoAdicionalBO

        #region Campos Privados

        /// <summary>
        /// Because this field is NonSerialized, a serialized copy has no proxy until IniServicios
        /// runs again; every service method here calls it first.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.CampoAdicionalServices.CampoAdicional _objServiciosCampoAdicional;
        
        /// <summary>
        /// The two key parts. ValoresPorDefecto writes these fields directly; every other write
        /// goes through the setters.
        /// </summary>
        private string _pk_CodCampadi;
        private string _pk_CodGrupAdi;
        
        
        private string _descCampAdi;
        private string _observacion;
        private Int32 _tipo;
        private string _valCampAdi;
        private bool _fijo;
        #endregion Campos Privados
        #region Propiedades Publicas

        /// <summary>
        /// First key part: Co_Campadi is used on insert, and Co_CampadiOri, marked GetObjectOld, on
        /// update and delete.
        /// </summary>
        [DatabaseColumn("Co_Campadi", ColumnDomain.Char, Size = 8, IdLabel = "PCADI101", IsPk = true,CRUD = (int)CRUD.Insert)]
        [DatabaseColumn("Co_CampadiOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        [IfCombo(0, "Código Campo Adicional", "PCAMPOAD101")]
        public string Pk_Co_Campadi
        {
            get { return _pk_CodCampadi; }
            set
            {
                if (_pk_CodCampadi != value)
                {
                    _pk_CodCampadi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Campadi"));
                }
            }
        }

        /// <summary>
        /// Second key part, mapped the same way: the plain column on insert and the Ori column from
        /// the old object on update and delete.
        /// </summary>
        [DatabaseColumn("Co_Grupadi", ColumnDomain.Char, Size = 8, IsPk = true, IdLabel = "PCADI104", ObjetoForeign = typeof(CampoAdicionalBO), CRUD = (int)CRUD.Insert)]
        [DatabaseColumn("Co_GrupadiOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        [IfCombo(1, "Grupo Adicional", typeof(GrupoCampoBO), "PCAMPOAD101")]
        public string Pk_Co_Grupadi
        {
            get { return _pk_CodGrupAdi; }
            set
            {
                if (_pk_CodGrupAdi != value)
                {
                    _pk_CodGrupAdi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Grupadi"));
                }
            }
        }

        [DatabaseColumn("des_campadi", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        [IfCombo(2, "Descripción")]
        public string Des_campadi
        {
            get { return _descCampAdi; }
            set
            {
                if (_descCampAdi != value)
                {
                    _descCampAdi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_campadi"));
                }
            }
        }

        [DatabaseColumn("observacion", ColumnDomain.VarChar, Size = 200, Nullable = true)]
        public string Observacion
        {
            get { return _observacion; }
            set
            {
                if (_observacion != value)
                {
                    _observacion = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Observacion"));
                }
            }
        }

        [DatabaseColumn("tipo", ColumnDomain.Integer)]
        public int Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo"));
                }
            }
        }

        [DatabaseColumn("val_campoadi", ColumnDomain.VarChar, Size = 254, Nullable = true)]
        public string Val_campadi
        {
            get { return _valCampAdi; }
            set
            {
                if (_valCampAdi != value)
                {
                    _valCampAdi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Val_campadi"));
                }
            }
        }

        [DatabaseColumn("fijo", ColumnDomain.Boolean, Nullable = true)]
        public bool Fijo
        {
            get { return _fijo; }
            set
            {
                if (_fijo != value)
                {
                    _fijo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fijo"));
                }
            }
        }

        #endregion Propiedades Publicas

        /// <summary>
        /// The key parts are assigned to their backing fields, which bypasses the setters, so no
        /// PropertyChanged is raised for them. Tipo goes through its setter and defaults to 2. The
        /// other fields keep their values, and the base method runs last.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            _pk_CodCampadi = string.Empty;
            _pk_CodGrupAdi = string.Empty;

            Tipo = 2;

            base.ValoresPorDefecto();
        }

        #endregion Implementacion de ICampoAdicionalBO

        #region Implementacion de los Servicios

        /// <summary>
        /// Runs before every service call and builds a new proxy each time. The proxy carries the
        /// token from DrararaBO.Instancia and uses the TiempoEspera app setting as its timeout; a
        /// non-numeric setting throws FormatException here.
        /// </summary>
        protected override void IniServicios()
        {
            // Base setup runs first. Then the proxy, the inherited token member and the timeout
            // are rebuilt on every call.
            base.IniServicios();

            _objServiciosCampoAdicional = new Drarara.Nomina.BusinessObject.CampoAdicionalServices.CampoAdicional();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            _objServiciosCampoAdicional.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            _objServiciosCampoAdicional.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarCampoAdicional", TipoOperacion = Buscar)]
        protected override CampoAdicionalBO ArmarObtenerObjeto(PK_CampoAdicionalBO objPk_CampoAdicional)
        {
            // Sends the key as XML and returns a new deserialized object; this instance is not
            // filled.
            IniServicios();
            CampoAdicionalBO foundCampoAdicional = objGeneralBOMetodos.Deserializar<CampoAdicionalBO>(
                        _objServiciosCampoAdicional.ObtenerObjeto(objPk_CampoAdicional.ConvertirAXml()));
            return foundCampoAdicional;
        }

        [DatabaseMethod("pObtenerTablaStrStr",TipoOperacion = Navegar)]
        protected override CampoAdicionalBO ArmarPrimero(GeneralBO.ContextoMenu contextoMenu)
        {
            // No key is sent for first or last, and contextoMenu is not passed to the service.
            IniServicios();
            CampoAdicionalBO foundCampoAdicional = objGeneralBOMetodos.Deserializar<CampoAdicionalBO>(
             _objServiciosCampoAdicional.ObtenerPrimero());
            return foundCampoAdicional;
        }

        [DatabaseMethod("pObtenerTablaStrStr", TipoOperacion = Navegar)]
        protected override CampoAdicionalBO ArmarUltimo(GeneralBO.ContextoMenu contextoMenu)

        {
            IniServicios();
            CampoAdicionalBO foundCampoAdicional = objGeneralBOMetodos.Deserializar<CampoAdicionalBO>(
                 _objServiciosCampoAdicional.ObtenerUltimo());
            return foundCampoAdicional;
        }

        [DatabaseMethod("pObtenerTablaStrStr", TipoOperacion = Navegar)]
        protected override CampoAdicionalBO ArmarSiguiente(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            // The key is built from Original, not from the current key properties, and the service
            // returns the record after it.
            PK_CampoAdicionalBO objPk_CampoAdicionalBO = new PK_CampoAdicionalBO(this.Original);
            CampoAdicionalBO foundCampoAdicional = objGeneralBOMetodos.Deserializar<CampoAdicionalBO>(
                 _objServiciosCampoAdicional.ObtenerSiguiente(objPk_CampoAdicionalBO.ConvertirAXml()));
            return foundCampoAdicional;
        }


        [DatabaseMethod("pObtenerTablaStrStr", TipoOperacion = Navegar)]
        protected override CampoAdicionalBO ArmarAnterior(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            // Same as ArmarSiguiente, but asks for the previous record.
            PK_CampoAdicionalBO objPk_CampoAdicionalBO = new PK_CampoAdicionalBO(this.Original);
            CampoAdicionalBO foundCampoAdicional = objGeneralBOMetodos.Deserializar<CampoAdicionalBO>(
             _objServiciosCampoAdicional.ObtenerAnterior(objPk_CampoAdicionalBO.ConvertirAXml()));
            return foundCampoAdicional;
        }

        /// <summary>
        /// A single Actualizar call serves insert, update and delete; the attributes name a stored
        /// procedure for each.
        /// </summary>
        [DatabaseMethod("pEliminarCampoAdicional", TipoOperacion = Eliminar)]
        [DatabaseMethod("pActualizarCampoAdicional", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pInsertarCampoAdicional", TipoOperacion = Crear)]
        protected override void ArmarActualizar(ref CampoAdicionalBO objCampoAdicionalBO)
        {
            IniServicios();
            // The reply is read as DataBaseBO and merged into the passed object, then
            // ReiniciarObjetoViejo runs on the merged state. The ref object is changed in place.
            DataBaseBO res = objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServiciosCampoAdicional.Actualizar(objCampoAdicionalBO.ConvertirAXml()));
            objCampoAdicionalBO.ActualizarObjetoBaseDesdeObjeto(res, true);
            objCampoAdicionalBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string prefijo)
        {
            // Passes prefijo through and returns the service's code unchanged.
            IniServicios();
            return _objServiciosCampoAdicional.ObtenerProximoCodigo(prefijo);
        }

        #endregion
        
    }
}
