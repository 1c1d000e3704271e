/*
 * Business object for the SNUBICACION table whose column values live in a UUbicacion instance
 * rather than in its own fields; every property reads and writes that holder and raises
 * PropertyChanged by property name. All reads, navigation, saves and next-code requests go through
 * a web-service proxy. Each Armar method calls IniServicios, sends a key or the whole object as
 * XML and deserializes the reply. Next and previous navigation build their key from Original, and
 * saving copies the returned DataBaseBO onto the object passed in before ReiniciarObjetoViejo.
 * Campo1 to Campo8 are free-text fields that are trimmed on assignment.
 */
using System;
using Drarara.Nomina.BusinessObject.UbicacionServices;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;
using System.ComponentModel;
using Drarara.Nomina.Objeto.Usuario;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// 	Objeto de Negocio UbicacionBO
    /// </summary>
    [Serializable]
    [DatabaseTable("SNUBICACION")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_ubicacion")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UbicacionBO : TablaBO<PK_UbicacionBO, UbicacionBO>, IPKUbicacionBO
    {
        /// <summary>
        /// Not serialized, so copies produced by serialization have no proxy until IniServicios
        /// runs. Every service method calls IniServicios first.
        /// </summary>
        [NonSerialized]
        private UbicacionServices.Ubicacion objServiciosUbicacion;

        #region Atributos Iniciales
        private string pk_co_ubicacion;
        private string des_ubicacion;
        private string cod_ben;
        private string co_ingr;
        private string cod_cta;
        private string cod_caja;
        private string forma_pag;
        private string dis_cen;
        private string cod_suc;
        /// <summary>
        /// Field initializers run before the base constructor, so this holder already exists if the
        /// base constructor calls overridden members such as ValoresPorDefecto.
        /// </summary>
        private UUbicacion objUbicacion = new UUbicacion();
        #endregion Atributos Iniciales

        #region Constructores
        public UbicacionBO()
            : base()
        {
        }

        public UbicacionBO(PK_UbicacionBO objPk_UbicacionBO): base(objPk_UbicacionBO)
        {
        }
        #endregion Constructores

        #region Propiedades
        /// <summary>
        /// Returns the same UUbicacion that the properties use, not a copy. Writing to it changes
        /// this object's values without raising PropertyChanged.
        /// </summary>
        public UUbicacion ObjetoUsuario()
        {
            return objUbicacion;
        }

        #region Columnas de Base de Datos
        /// <summary>
        /// The code has an Update-only Co_UbicacionOri mapping with GetObjectOld set, next to
        /// Co_Ubicacion for Insert, Select and Update. IfCombo puts the code at position 0 and the
        /// description at position 1.
        /// </summary>
        [DatabaseColumn("Co_UbicacionOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("Co_Ubicacion", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [IfCombo(0, "Código Ubicación")]
        public string Pk_Co_Ubicacion
        {
            // Reads straight from objUbicacion; nothing is cached on this class.
            get { return objUbicacion.Pk_Co_Ubicacion; }
            // Compares with the value stored in objUbicacion, so repeating the same code raises no
            // event, while a case change such as ab to AB does.
            set { if (objUbicacion.Pk_Co_Ubicacion != value)
            {objUbicacion.Pk_Co_Ubicacion = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Ubicacion")); }}
        }

        [DatabaseColumn("Des_Ubicacion", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [IfCombo(1, "Descripción")]
        public string Des_Ubicacion
        {
            get { return objUbicacion.Des_Ubicacion; }
            // Uses the same compare-then-store pattern as the code. Des_Ubicacion is the
            // description column, VarChar 60 and not nullable.
            set { if (objUbicacion.Des_Ubicacion != value) { objUbicacion.Des_Ubicacion = value; OnPropertyChanged(new PropertyChangedEventArgs("Des_Ubicacion")); } }
        }

        [DatabaseColumn("cod_ben", ColumnDomain.Char, Size = 10, Nullable = true)]
        public string Cod_Ben
        {
            // Both the getter and the store in the setter use objUbicacion, so the getter reflects
            // whatever that holder contains, including changes made through ObjetoUsuario.
            get { return objUbicacion.Cod_Ben; }
            set 
            {
                if (String.IsNullOrEmpty(cod_ben) || !cod_ben.Equals(value))
                {
                    // Stores the new value and then names the property in the event, so bindings
                    // re-read it through the getter.
                    objUbicacion.Cod_Ben = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Ben"));
                }
            }
        }

        /// <summary>
        /// Like Cod_Ben, this is a nullable Char column, here six characters wide. Cod_Cta,
        /// Cod_Caja and Cod_Suc use the same width, and Forma_Pag uses two.
        /// </summary>
        [DatabaseColumn("co_ingr", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Ingr
        {
            get { return objUbicacion.Co_Ingr; }
            set 
            {
                if (String.IsNullOrEmpty(co_ingr) || !co_ingr.Equals(value))
                {
                    objUbicacion.Co_Ingr = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ingr"));
                }
            }
        }
        
        [DatabaseColumn("cod_cta", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Cod_Cta
        {
            get { return objUbicacion.Cod_Cta; }
            set 
            {
                if (String.IsNullOrEmpty(cod_cta) || !cod_cta.Equals(value))
                {
                    objUbicacion.Cod_Cta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));
                }
            }
        }
        
        [DatabaseColumn("cod_caja", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Cod_Caja
        {
            get { return objUbicacion.Cod_Caja; }
            set 
            {
                if (String.IsNullOrEmpty(cod_caja) || !cod_caja.Equals(value))
                {
                    objUbicacion.Cod_Caja = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Caja"));
                }
            }
        }

        [DatabaseColumn("forma_pag", ColumnDomain.Char, Size = 2, Nullable = true)]
        public string Forma_Pag
        {
            get { return objUbicacion.Forma_Pag; }
            set 
            {
                if (String.IsNullOrEmpty(forma_pag) || !forma_pag.Equals(value))
                {
                    objUbicacion.Forma_Pag = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Forma_Pag"));
                }
            }
        }

        /// <summary>
        /// dis_cen is the only column in this class mapped without a Size.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return objUbicacion.Dis_Cen; }
            set 
            {
                if (String.IsNullOrEmpty(dis_cen) || !dis_cen.Equals(value))
                {
                    objUbicacion.Dis_Cen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        [DatabaseColumn("cod_suc", ColumnDomain.Char, Size =6, Nullable =true)]
        public string Cod_Suc
        {
            get { return objUbicacion.Cod_Suc; }
            set 
            {
                if (String.IsNullOrEmpty(cod_suc) || !cod_suc.Equals(value))
                {
                    // Like the other nullable code columns, Cod_Suc is set to an empty string, not
                    // null, by ValoresPorDefecto.
                    objUbicacion.Cod_Suc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Suc"));
                }
            }
        }
        #endregion Columnas de Base de Datos
        #region Campos Personalizados
        /// <summary>
        /// Campo1 to Campo8 trim the value before comparing and storing it. "ab " and "ab"
        /// therefore count as equal and raise no event. A null value is stored as null.
        /// </summary>
        [DatabaseColumn("campo1", ColumnDomain.VarChar, Size = 60, Nullable = true)]

        public string Campo1
        {
            get { return objUbicacion.Campo1; }
            set
            {
                // Trim runs twice, once for the comparison and once for the store. For example,
                // setting ' 42 ' stores '42', a later '42' raises nothing, and the getter then
                // returns a value shorter than the one assigned.
                if (objUbicacion.Campo1 != value?.Trim())
                { objUbicacion.Campo1 = value?.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Campo1")); }
            }
        }

        [DatabaseColumn("campo2", ColumnDomain.VarChar, Size = 60, Nullable = true)]

        public string Campo2
        {
            get { return objUbicacion.Campo2; }
            set
            {
                if (objUbicacion.Campo2 != value?.Trim())
                { objUbicacion.Campo2 = value?.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Campo2")); }
            }
        }

        [DatabaseColumn("campo3", ColumnDomain.VarChar, Size = 60, Nullable = true)]

        public string Campo3
        {
            get { return objUbicacion.Campo3; }
            set
            {
                if (objUbicacion.Campo3 != value?.Trim())
                { objUbicacion.Campo3 = value?.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Campo3")); }
            }
        }

        [DatabaseColumn("campo4", ColumnDomain.VarChar, Size = 60, Nullable = true)]

        public string Campo4
        {
            get { return objUbicacion.Campo4; }
            set
            {
                if (objUbicacion.Campo4 != value?.Trim())
                { objUbicacion.Campo4 = value?.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Campo4")); }
            }
        }

        [DatabaseColumn("campo5", ColumnDomain.VarChar, Size = 60, Nullable = true)]

        public string Campo5
        {
            get { return objUbicacion.Campo5; }
            set
            {
                if (objUbicacion.Campo5 != value?.Trim())
                { objUbicacion.Campo5 = value?.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Campo5")); }
            }
        }

        [DatabaseColumn("campo6", ColumnDomain.VarChar, Size = 60, Nullable = true)]

        public string Campo6
        {
            get { return objUbicacion.Campo6; }
            set
            {
                if (objUbicacion.Campo6 != value?.Trim())
                { objUbicacion.Campo6 = value?.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Campo6")); }
            }
        }

        [DatabaseColumn("campo7", ColumnDomain.VarChar, Size = 60, Nullable = true)]

        public string Campo7
        {
            get { return objUbicacion.Campo7; }
            set
            {
                if (objUbicacion.Campo7 != value?.Trim())
                { objUbicacion.Campo7 = value?.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Campo7")); }
            }
        }

        [DatabaseColumn("campo8", ColumnDomain.VarChar, Size = 60, Nullable = true)]

        public string Campo8
        {
            get { return objUbicacion.Campo8; }
            set
            {
                if (objUbicacion.Campo8 != value?.Trim())
                { objUbicacion.Campo8 = value?.Trim(); OnPropertyChanged(new PropertyChangedEventArgs("Campo8")); }
            }
        }
        #endregion Campos Personalizados
        #endregion Propiedades

        #region Metodos

        #region Metodos Generales
        /// <summary>
        /// Resets the code, the description and the seven nullable code columns to empty strings
        /// through their setters, which may raise PropertyChanged, before the base defaults run.
        /// Campo1 to Campo8 are left as they are here.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Ubicacion = string.Empty;
            Des_Ubicacion = string.Empty;
            Cod_Ben = string.Empty;
            Co_Ingr = string.Empty;
            Cod_Cta = string.Empty;
            Cod_Caja = string.Empty;
            Forma_Pag = string.Empty;
            Dis_Cen = string.Empty;
            Cod_Suc = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// A new proxy and a new token from DrararaBO.Instancia are created on every call. The
        /// proxy timeout comes from the TiempoEspera app setting: if the setting is missing,
        /// Convert.ToInt32 gives 0, and a non-numeric value throws FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            // Base initialisation runs first. A new proxy is then created and given the freshly
            // built token before its timeout is set, and the inherited objDrararaTokenBOXml field
            // is overwritten on each call.
            base.IniServicios();
            objServiciosUbicacion = new Drarara.Nomina.BusinessObject.UbicacionServices.Ubicacion();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosUbicacion.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosUbicacion.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        #endregion Metodos Generales

        #region Metodos Generados
        [DatabaseMethod("pSeleccionarUbicacion", TipoOperacion = Buscar)]
        protected override UbicacionBO ArmarObtenerObjeto(PK_UbicacionBO objPk_Ubicacion)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            // Sends only the key as XML. The reply becomes a new UbicacionBO returned to the
            // caller, and this instance is left as it was.
            var objetoTabla =
                objGeneralBOMetodos.Deserializar<UbicacionBO>(objServiciosUbicacion.ObtenerObjeto(objPk_Ubicacion.ConvertirAXml()));
            return objetoTabla;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override UbicacionBO ArmarPrimero(ContextoMenu iContextoMenu)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            // The first record needs no key; the reply is deserialized into a new object.
            var objTabla = objGeneralBOMetodos.Deserializar<UbicacionBO>(objServiciosUbicacion.ObtenerPrimero());
            return objTabla;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override UbicacionBO ArmarUltimo(ContextoMenu iContextoMenu)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            // Works like ArmarPrimero, but asks for the last record through ObtenerUltimo.
            var objTabla = objGeneralBOMetodos.Deserializar<UbicacionBO>(objServiciosUbicacion.ObtenerUltimo());
            return objTabla;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override UbicacionBO ArmarSiguiente(ContextoMenu iContextoMenu)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            // The starting key is built from Original rather than from the current property
            // values.
            var pk_Ubicacion = new PK_UbicacionBO(Original);
            var objTabla = objGeneralBOMetodos.Deserializar<UbicacionBO>(objServiciosUbicacion.ObtenerSiguiente(pk_Ubicacion.ConvertirAXml()));
            return objTabla;
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override UbicacionBO ArmarAnterior(ContextoMenu iContextoMenu)
        {
            // Es necesario deserializar para que se devuelva la data seleccionada con sus respectivos tokens
            IniServicios();
            // ObtenerAnterior gets the same Original-based key that ArmarSiguiente uses, so both
            // move away from the same record.
            var pk_Ubicacion = new PK_UbicacionBO(Original);
            var objTabla = objGeneralBOMetodos.Deserializar<UbicacionBO>(objServiciosUbicacion.ObtenerAnterior(pk_Ubicacion.ConvertirAXml()));
            return objTabla;
        }

        [DatabaseMethod("pInsertarUbicacion", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarUbicacion", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarUbicacion", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref UbicacionBO objUbicacionBO)
        {
            IniServicios();
            // The three DatabaseMethod attributes name insert, update and delete procedures for
            // this one method, which makes a single Actualizar call with the whole object as XML.
            // The reply is read as a DataBaseBO, not as a UbicacionBO.
            var objUbicacionBORet = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosUbicacion.Actualizar(objUbicacionBO.ConvertirAXml()));
            // The returned values are copied onto the object passed by reference, with true as the
            // second argument. Only after that copy is ReiniciarObjetoViejo called on it.
            objUbicacionBO.ActualizarObjetoBaseDesdeObjeto(objUbicacionBORet, true);
            objUbicacionBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // Returns the service's string unchanged. The class-level Campo column, Char 8 with
            // ValorCtte co_ubicacion, is also tagged ProximoCodigo.
            return objServiciosUbicacion.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion Metodos Generados

        #endregion Metodos
    }

}
