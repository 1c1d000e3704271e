/*
 * Business object for records stored in SNFICHA, keyed by a six-character code, with a description
 * and four flag-and-field-name pairs: one for a memo, two for numbers and one for a date. Reads,
 * navigation, saves and next-code requests all go through the TipoFicha service proxy. Each Armar
 * method first calls IniServicios to build a fresh proxy with the current token and configured
 * timeout, then sends a key or the whole object as XML and deserializes the XML reply. After a
 * save, the returned DataBaseBO is merged into the object and its old copy is reset.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using System.Threading;

using Drarara.Nomina.BusinessObject.TipoFichaServices;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// This class-level attribute binds a Campo column to the constant "co_ficha" through ValorCtte
    /// rather than to a property, with CRUD 32 where the key columns use 7 and 4.
    /// </summary>
    [Serializable()]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 6, CRUD = 32, ValorCtte = "co_ficha")]
    [DatabaseTableAttribute("SNFICHA")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TipoFichaBO : TablaBO<PK_TipoFichaBO, TipoFichaBO>, IPKTipoFichaBO
    {
        /// <summary>
        /// The proxy is excluded from serialization, so a copied or deserialized instance starts
        /// with no proxy; every method that calls the service first runs IniServicios, which
        /// assigns a new one.
        /// </summary>
        [NonSerialized]
        private TipoFicha objServiciosFicha;

        private string pk_co_ficha;
        //Descripción
        private string descripcion_ficha;

        //Tipo Memo
        private bool tip_memo;
        //Memo
        private string cam_memo;
        //Tipo Numerico 1
        private bool tip_num1;
        //Campo Numerico
        private string cam_num1;
        //Tipo Numerico 2
        private bool tip_num2;
        //Campo numerico 2
        private string cam_num2;
        //Tipo Fecha 1
        private bool tip_fec1;
        //Campo Fecha1
        private string cam_fec;

        #region Constructores
        public TipoFichaBO()
            : base()
        {

        }
        public TipoFichaBO(PK_TipoFichaBO objPk_Ficha)
            : base(objPk_Ficha)
        { }
        #endregion

        #region Propiedades

        /// <summary>
        /// As in the row class, the key maps both to Co_FichaOri, taken from the old object with
        /// CRUD 4, and to Co_Ficha with CRUD 7; IfCombo index 0 lists it first on the search
        /// screen.
        /// </summary>
        [DatabaseColumnAttribute("Co_FichaOri", ColumnDomain.Char, Size = 6,IsPk = true, GetObjectOld=true, CRUD = 4)]
        [PantalladeBusqueda.IfCombo(0, "Código Tipo de Ficha")]
        [DatabaseColumnAttribute("Co_Ficha", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 7)]
        public string Pk_Co_Ficha
        {
            get
            {
                return pk_co_ficha;
            }
            set
            {

                if (pk_co_ficha != value)
                {
                    pk_co_ficha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("PK_Co_Ficha"));
                }
            }
        }

        /// <summary>
        /// IsDescripcion marks this as the record's descriptive column, and it must not be null;
        /// IfCombo index 1 places it after the code.
        /// </summary>
        [PantalladeBusqueda.IfCombo(1, "Descripción")]
        [DatabaseColumnAttribute("des_ficha", ColumnDomain.VarChar, Size = 60, IsDescripcion = true, Nullable = false)]
        public string Des_Ficha
        {
            get { return descripcion_ficha; }
            set
            {
                if (descripcion_ficha != value)
                {
                    descripcion_ficha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Ficha"));

                }
            }
        }

        [DatabaseColumnAttribute("tip_memo", ColumnDomain.Boolean, Nullable = true)]
        public bool Tip_Memo
        {
            get { return tip_memo; }
            set
            {
                if (tip_memo != value)
                {
                    tip_memo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tip_Memo"));
                }
            }
        }

        /// <summary>
        /// Each Cam_ name is a fixed-width Char column of at most ten characters and pairs with the
        /// Tip_ flag declared before it.
        /// </summary>
        [DatabaseColumnAttribute("cam_memo", ColumnDomain.Char, Nullable = true, Size = 10)]
        public string Cam_Memo
        {
            get { return cam_memo; }
            set
            {
                if (cam_memo != value)
                {
                    cam_memo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cam_Memo"));
                }
            }
        }

        [DatabaseColumnAttribute("tip_num1", ColumnDomain.Boolean, Nullable = true)]
        public bool Tip_Num1
        {
            get { return tip_num1; }
            set
            {
                if (tip_num1 != value)
                {
                    tip_num1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tip_Num1"));
                }
            }
        }

        [DatabaseColumnAttribute("cam_num1", ColumnDomain.Char, Nullable = true, Size = 10)]
        public string Cam_Num1
        {
            get { return cam_num1; }
            set
            {
                if (cam_num1 != value)
                {
                    cam_num1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cam_Num1"));
                }
            }
        }

        [DatabaseColumnAttribute("tip_num2", ColumnDomain.Boolean, Nullable = true)]
        public bool Tip_Num2
        {
            get { return tip_num2; }
            set
            {
                if (tip_num2 != value)
                {
                    tip_num2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tip_Num2"));
                }
            }
        }

        [DatabaseColumnAttribute("cam_num2", ColumnDomain.Char, Nullable = true, Size = 10)]
        public string Cam_Num2
        {
            get { return cam_num2; }
            set
            {
                if (cam_num2 != value)
                {
                    cam_num2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cam_Num2"));
                }
            }
        }

        [DatabaseColumnAttribute("tip_fec1", ColumnDomain.Boolean, Nullable = true)]
        public bool Tip_Fec1
        {
            get { return tip_fec1; }
            set
            {
                if (tip_fec1 != value)
                {
                    tip_fec1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tip_Fec1"));
                }
            }
        }

        [DatabaseColumnAttribute("cam_fec", ColumnDomain.Char, Nullable = true, Size = 10)]
        public string Cam_Fec
        {
            get { return cam_fec; }
            set
            {
                if (cam_fec != value)
                {
                    cam_fec = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cam_Fec"));
                }
            }
        }

        #endregion


        /// <summary>
        /// Strings reset to string.Empty rather than null, so a new object's null fields count as
        /// changed and raise PropertyChanged; base.ValoresPorDefecto runs only after these fields
        /// are set.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Cam_Fec = string.Empty;
            Cam_Memo = string.Empty;
            Cam_Num1 = string.Empty;
            Cam_Num2 = string.Empty;
            Des_Ficha = string.Empty;
            Pk_Co_Ficha = string.Empty;
            Tip_Fec1 = false;
            Tip_Memo = false;
            Tip_Num1 = false;
            Tip_Num2 = false;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Each call builds a new proxy and a new token from DrararaBO.Instancia, so every request
        /// carries the session current at that moment.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();

            objServiciosFicha = new Drarara.Nomina.BusinessObject.TipoFichaServices.TipoFicha();
            // The inherited objDrararaTokenBOXml field is overwritten on each call, so it holds
            // the token of the last proxy built.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosFicha.DrararaTokenBOXmlValue = objDrararaTokenBOXml;

            // AppSettings.Get returns null for a missing TiempoEspera key, and Convert.ToInt32
            // turns null into 0. A non-integer value such as "30s" throws FormatException, so
            // every service call fails until the setting is a whole number such as "30000".
            objServiciosFicha.Timeout = System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethodAttribute("pSeleccionarFicha", TipoOperacion = Buscar)]
        protected override TipoFichaBO ArmarObtenerObjeto(PK_TipoFichaBO ObjPk_Ficha)
        {
            // The key is serialized to XML and sent to ObtenerObjeto, and the reply is turned into
            // a new TipoFichaBO rather than filling this instance.
            IniServicios();


            TipoFichaBO objFicha = objGeneralBOMetodos.Deserializar<TipoFichaBO>(
                objServiciosFicha.ObtenerObjeto(ObjPk_Ficha.ConvertirAXml())
                );

            return objFicha;

        }



        /// <summary>
        /// The first-record and last-record calls send no argument and ignore iContextoMenu; all
        /// four navigation methods carry the same pObtenerTablaStr attribute.
        /// </summary>
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoFichaBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            IniServicios();


            TipoFichaBO objFicha = objGeneralBOMetodos.Deserializar<TipoFichaBO>(
                objServiciosFicha.ObtenerPrimero()
                );


            return objFicha;
        }

        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoFichaBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            IniServicios();


            TipoFichaBO objFicha = objGeneralBOMetodos.Deserializar<TipoFichaBO>(
                objServiciosFicha.ObtenerUltimo());

            return objFicha;
        }

        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]

        protected override TipoFichaBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            // The step starts from a key built from Original, not from this object's current
            // fields, so changes to Pk_Co_Ficha that are not in Original do not move the starting
            // point.
            IniServicios();
            TipoFichaBO objFicha = objGeneralBOMetodos.Deserializar<TipoFichaBO>(
            objServiciosFicha.ObtenerSiguiente(new PK_TipoFichaBO(Original).ConvertirAXml()));
            return objFicha;
        }



        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TipoFichaBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            // This mirrors ArmarSiguiente, stepping backward from the same Original-based key.
            IniServicios();
            TipoFichaBO objFicha = objGeneralBOMetodos.Deserializar<TipoFichaBO>(
            objServiciosFicha.ObtenerAnterior(new PK_TipoFichaBO(Original).ConvertirAXml()));
            return objFicha;
        }

        [DatabaseMethodAttribute("pInsertarFicha", TipoOperacion = Crear)]
        [DatabaseMethodAttribute("pEliminarFicha", TipoOperacion = Eliminar)]
        [DatabaseMethodAttribute("pActualizarFicha", TipoOperacion = DatabaseTableATR.Actualizar)]


        protected override void ArmarActualizar(ref TipoFichaBO ObjFichaBO)
        {
            // Create, update and delete all route to the one Actualizar call: the whole object
            // goes out as XML and the reply is read back as a DataBaseBO.
            IniServicios();

            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(
              objServiciosFicha.Actualizar(ObjFichaBO.ConvertirAXml()));

            // The merge runs before ReiniciarObjetoViejo, so that call sees the values the server
            // returned. The object is changed in place through the ref parameter, and the caller
            // keeps the same reference.
            ObjFichaBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);

            ObjFichaBO.ReiniciarObjetoViejo();

        }

        #region ISIMAdoNetCRUDCB ARMAR

        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // The prefix goes straight to the service, and its string reply is returned as it is,
            // without the XML deserialization used by the other calls.
            IniServicios();
            return objServiciosFicha.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion








    }
}
