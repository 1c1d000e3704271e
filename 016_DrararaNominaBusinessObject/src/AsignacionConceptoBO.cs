/*
 * Holds one record of the SNASI_CO table as a bindable business object and reaches the data only
 * through a remote service proxy. Each property setter stores a value and raises PropertyChanged
 * only when the value differs. Every data method first calls IniServicios to build a fresh proxy
 * with a token and a timeout. It then sends a key, or the whole object, as XML and deserializes
 * the reply. Saving copies the returned DataBaseBO into the object and then resets its old-object
 * snapshot. Next and previous navigation build their key from Original rather than from the edited
 * properties.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Drarara.Nomina.BusinessObject.AsignacionConceptoServices;

using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;



namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseTable("SNASI_CO")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = 32, ValorCtte = "codigo")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class AsignacionConceptoBO : TablaBO<PK_AsignacionConceptoBO, AsignacionConceptoBO>, IPKAsignacionConceptoBO
    {
        #region Atributos

        /// <summary>
        /// Marked NonSerialized, so a serialized copy arrives with this field null. It is only read
        /// after IniServicios has assigned it, because every service method calls IniServicios
        /// first.
        /// </summary>
        [NonSerialized]
        private AsignacionConcepto _objServiciosAsignacionConcepto;

        /// <summary>
        /// Backing fields for the five mapped properties. Only the setters below change them, and
        /// each change raises PropertyChanged.
        /// </summary>
        private string _pk_Codigo;
        private string _descConce;
        private string _codConce;
        private string _codVar;
        private bool _sistema;

        #endregion

        #region Constructores

        public AsignacionConceptoBO()
            : base()
        {
        }

        public AsignacionConceptoBO(PK_AsignacionConceptoBO objPk_AsignacionConcepto)
            : base(objPk_AsignacionConcepto)
        {
        }

        #endregion


        #region Propiedades

        /// <summary>
        /// The key is mapped twice, as CodigoOri (flagged GetObjectOld) and as Codigo. Both are
        /// 12-character key columns with different CRUD flags, so editing one attribute changes how
        /// that column is handled without touching the other.
        /// </summary>
        [DatabaseColumn("CodigoOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseColumn("Codigo", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 7)]
        [IfCombo(0, "Código")]
        public string Pk_Codigo
        {
            get { return _pk_Codigo; }
            set
            {
                // Comparing first means that assigning the same string again, such as "A01" over
                // "A01", raises no event. String != compares contents, not references.
                if (_pk_Codigo != value)
                {
                    _pk_Codigo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Codigo"));
                }
            }
        }


        /// <summary>
        /// Flagged IsDescripcion and non-nullable, and shown as the second combo column after the
        /// code (IfCombo 1 after IfCombo 0).
        /// </summary>
        [DatabaseColumn("des_conce", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [IfCombo(1, "Descripción")]
        public string Des_Conce
        {
            get { return _descConce; }
            set
            {
                if (_descConce != value)
                {
                    _descConce = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Conce"));
                }
            }
        }


        /// <summary>
        /// Co_Conce and Co_Var are the only nullable columns here, yet ValoresPorDefecto sets them
        /// to empty strings rather than null.
        /// </summary>
        [DatabaseColumn("co_conce", ColumnDomain.Char, Size = 12, Nullable = true)]
        public string Co_Conce
        {
            get { return _codConce; }
            set
            {
                if (_codConce != value)
                {
                    _codConce = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Conce"));
                }
            }
        }


        [DatabaseColumn("co_var", ColumnDomain.Char, Size = 12, Nullable = true)]
        public string Co_Var
        {
            get { return _codVar; }
            set
            {
                if (_codVar != value)
                {
                    _codVar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Var"));
                }
            }
        }


        [DatabaseColumn("sistema", ColumnDomain.Boolean, Nullable = false)]
        public bool Sistema
        {
            get { return _sistema; }
            set
            {
                // Same change test as the other setters, written as an early return, so setting
                // false over false raises nothing.
                if (_sistema == value)
                    return;

                _sistema = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Sistema"));
            }
        }

        #endregion

        #region Funciones

        /// <summary>
        /// Resets every field to an empty string or false before the base defaults run. Each
        /// assignment raises PropertyChanged only for a field that held something else.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Codigo = string.Empty;
            Des_Conce = string.Empty;
            Co_Conce = string.Empty;
            Co_Var = string.Empty;
            Sistema = false;

            #region Voy a enviar los valores por defecto a la clase base para que los puedan asignar
            base.ValoresPorDefecto();
            #endregion
        }

        /// <summary>
        /// Runs the base setup, then creates a new proxy and token on every call, so nothing is
        /// reused between operations.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            _objServiciosAsignacionConcepto = new AsignacionConcepto();
            // The token comes from DrararaBO.Instancia and is attached to the proxy, so every
            // request sends it.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            _objServiciosAsignacionConcepto.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Convert.ToInt32 turns a missing TiempoEspera key (null) into 0 and throws
            // FormatException on a non-numeric value.
            _objServiciosAsignacionConcepto.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Sends the key as XML and returns a new object deserialized from the reply. This
        /// instance's own fields are left unchanged.
        /// </summary>
        [DatabaseMethod("pSeleccionarAsignacionConcepto", TipoOperacion = 2)]
        protected override AsignacionConceptoBO ArmarObtenerObjeto(PK_AsignacionConceptoBO objPk_AsignacionConcepto)
        {
            IniServicios();
            AsignacionConceptoBO objAsignacionConceptoDesde = objGeneralBOMetodos.Deserializar<AsignacionConceptoBO>(_objServiciosAsignacionConcepto.ObtenerObjeto(objPk_AsignacionConcepto.ConvertirAXml()));

            return objAsignacionConceptoDesde;
        }

        /// <summary>
        /// Asks the service for the first record without sending any key. ArmarUltimo below mirrors
        /// it with ObtenerUltimo.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = 16)]
        protected override AsignacionConceptoBO ArmarPrimero(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            AsignacionConceptoBO objAsignacionConceptoDesde = objGeneralBOMetodos.Deserializar<AsignacionConceptoBO>(_objServiciosAsignacionConcepto.ObtenerPrimero());

            return objAsignacionConceptoDesde;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = 16)]
        protected override AsignacionConceptoBO ArmarUltimo(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            AsignacionConceptoBO objAsignacionConceptoDesde = objGeneralBOMetodos.Deserializar<AsignacionConceptoBO>(_objServiciosAsignacionConcepto.ObtenerUltimo());

            return objAsignacionConceptoDesde;
        }

        /// <summary>
        /// Builds the starting key from Original, not from the current property values.
        /// ArmarAnterior does the same with ObtenerAnterior.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = 16)]
        protected override AsignacionConceptoBO ArmarSiguiente(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            AsignacionConceptoBO objAsignacionConceptoDesde = objGeneralBOMetodos.Deserializar<AsignacionConceptoBO>(_objServiciosAsignacionConcepto.ObtenerSiguiente(new PK_AsignacionConceptoBO(Original).ConvertirAXml()));

            return objAsignacionConceptoDesde;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = 16)]
        protected override AsignacionConceptoBO ArmarAnterior(GeneralBO.ContextoMenu contextoMenu)
        {
            IniServicios();
            AsignacionConceptoBO objAsignacionConceptoDesde = objGeneralBOMetodos.Deserializar<AsignacionConceptoBO>(_objServiciosAsignacionConcepto.ObtenerAnterior(new PK_AsignacionConceptoBO(Original).ConvertirAXml()));

            return objAsignacionConceptoDesde;
        }

        /// <summary>
        /// A single service call, Actualizar, carries insert, update and delete, as the three
        /// DatabaseMethod attributes show. The object sent is the ref parameter, not this instance.
        /// </summary>
        [DatabaseMethod("pActualizarAsignacionConcepto", TipoOperacion = 4)]
        [DatabaseMethod("pEliminarAsignacionConcepto", TipoOperacion = 8)]
        [DatabaseMethod("pInsertarAsignacionConcepto", TipoOperacion = 1)]
        protected override void ArmarActualizar(ref AsignacionConceptoBO objAsignacionConceptoBO)
        {
            IniServicios();
            DataBaseBO objDatabaseDesde = objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServiciosAsignacionConcepto.Actualizar(objAsignacionConceptoBO.ConvertirAXml()));
            // The copy happens before ReiniciarObjetoViejo, so the reset runs on an object that
            // already holds the values the server returned.
            objAsignacionConceptoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseDesde, true);
            objAsignacionConceptoBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = 32)]
        public override string ArmarProximoCodigo(string prefijo)
        {
            IniServicios();
            // Passes the prefix through unchanged and returns the service's string as is.
            return _objServiciosAsignacionConcepto.ObtenerProximoCodigo(prefijo);
        }

        #endregion
    }
}
