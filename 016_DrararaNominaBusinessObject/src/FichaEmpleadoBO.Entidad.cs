/*
 * Represents one employee record-card row of table SNFIC_EM. Every column value lives in the
 * single UFichaEmpleado instance, and each property reads and writes through it, raising
 * PropertyChanged only when the value really changes. Every data operation (fetch by key, first,
 * last, next, previous, save, next code) first calls IniServicios to build a fresh service proxy
 * with a token. It then sends a key or the whole object as XML and deserializes the XML reply.
 * Next and previous build their key from Original, while first and last build it from the current
 * values. Saving writes the server's audit data and returned code back into the object.
 */
using System;
using System.ComponentModel;
using System.Linq;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Nomina.Objeto.Usuario;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The two class-level columns are bound to no property; they carry the fixed values "co_ficem"
    /// and "cod_emp" given by ValorCtte.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNFIC_EM")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 4,
                                  CRUD = 32,
                                  ValorCtte = "co_ficem")]
    [DatabaseColumn("CampoPadre", ColumnDomain.Char, Size = 4,
                                  CRUD = 32,
                                  ValorCtte = "cod_emp")]
    public class FichaEmpleadoBO : TablaBO<PK_FichaEmpleadoBO, FichaEmpleadoBO>, IPKFichaEmpleadoBO, Drarara.Nomina.Objeto.Usuario.IFichaEmpleadoBO
    {
        //Instanciar Servicios
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.FichaEmpleadoServices.FichaEmpleado objServiciosFichaEmpleado;

        /// <summary>
        /// Field initializers run before the base constructor, so this object already exists if
        /// base construction reaches the overridden ValoresPorDefecto or any property.
        /// </summary>
        private UFichaEmpleado objUFichaEmpleado = new UFichaEmpleado();

        public FichaEmpleadoBO()
            : base()
        {
        }

        public FichaEmpleadoBO(PK_FichaEmpleadoBO objPk_FichaEmpleado)
            : base(objPk_FichaEmpleado)
        { }

        /// <summary>
        /// IfCombo position 0 with this label. The one property is declared for two columns,
        /// Co_FicEm and the GetObjectOld column Co_FicEmOri, so the same value feeds both, each
        /// with its own CRUD value.
        /// </summary>
        [IfCombo(0, "Código Ficha del Empleado")]
        [DatabaseColumn("Co_FicEm", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_FicEmOri", ColumnDomain.Char, Size = 4, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public string Pk_Co_FicEm
        {
            get { return objUFichaEmpleado.Pk_Co_FicEm; }
            set
            {
                // Assigning an equal string raises no PropertyChanged, so listeners see only real
                // edits. String != compares by value, so null over null is silent, but "" over
                // null counts as a change and notifies.
                if (objUFichaEmpleado.Pk_Co_FicEm != value)
                {
                    objUFichaEmpleado.Pk_Co_FicEm = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_FicEm"));
                }
            }
        }
        [IfCombo(1, "Descripción")]
        [DatabaseColumn("Co_Ficha", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_FichaOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public string Pk_Co_Ficha
        {
            get { return objUFichaEmpleado.Pk_Co_Ficha; }
            set
            {
                if (objUFichaEmpleado.Pk_Co_Ficha != value)
                {
                    objUFichaEmpleado.Pk_Co_Ficha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Ficha"));
                }
            }
        }
        /// <summary>
        /// The property name says Empleado, but the columns are Cod_Emp and Cod_EmpOri, the same
        /// name the class-level CampoPadre constant gives in lower case.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = 519)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public string Pk_Co_Empleado
        {
            get { return objUFichaEmpleado.Pk_Co_Empleado; }
            set
            {
                if (objUFichaEmpleado.Pk_Co_Empleado != value)
                {
                    objUFichaEmpleado.Pk_Co_Empleado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Empleado"));
                }
            }
        }
        [DatabaseColumn("cam_memo", ColumnDomain.VarChar, Nullable = true)]
        public string Cam_Memo
        {
            get { return objUFichaEmpleado.Cam_Memo; }
            set
            {
                if (objUFichaEmpleado.Cam_Memo != value)
                {
                    objUFichaEmpleado.Cam_Memo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cam_Memo"));
                }
            }
        }
        /// <summary>
        /// Because float != is used, a NaN assigned here never equals the stored NaN, so every such
        /// assignment raises PropertyChanged again.
        /// </summary>
        [DatabaseColumn("cam_num1", ColumnDomain.Float, Nullable = true)]
        public float Cam_Num1
        {
            get { return objUFichaEmpleado.Cam_Num1; }
            set
            {
                if (objUFichaEmpleado.Cam_Num1 != value)
                {
                    objUFichaEmpleado.Cam_Num1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cam_Num1"));
                }
            }
        }
        [DatabaseColumn("cam_num2", ColumnDomain.Float, Nullable = true)]
        public float Cam_Num2
        {
            get { return objUFichaEmpleado.Cam_Num2; }
            set
            {
                if (objUFichaEmpleado.Cam_Num2 != value)
                {
                    objUFichaEmpleado.Cam_Num2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cam_Num2"));
                }
            }
        }
        /// <summary>
        /// The nullable comparison is lifted: null replacing null raises nothing, while null
        /// replacing a date, or the reverse, raises PropertyChanged.
        /// </summary>
        [DatabaseColumn("Cam_Fec", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Cam_Fec
        {
            get { return objUFichaEmpleado.Cam_Fec; }
            set
            {
                if (objUFichaEmpleado.Cam_Fec != value)
                {
                    objUFichaEmpleado.Cam_Fec = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cam_Fec"));
                }
            }
        }

        /// <summary>
        /// Campo1 through Campo8 follow the same pattern: nullable varchar of size 60, stored in
        /// the shared UFichaEmpleado and notifying on change.
        /// </summary>
        [DatabaseColumn("campo1", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo1
        {
            get { return objUFichaEmpleado.Campo1; }
            set
            {
                if (objUFichaEmpleado.Campo1 != value)
                {
                    objUFichaEmpleado.Campo1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo1"));
                }
            }
        }

        [DatabaseColumn("campo2", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo2
        {
            get { return objUFichaEmpleado.Campo2; }
            set
            {
                if (objUFichaEmpleado.Campo2 != value)
                {
                    objUFichaEmpleado.Campo2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo2"));
                }
            }
        }

        [DatabaseColumn("campo3", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo3
        {
            get { return objUFichaEmpleado.Campo3; }
            set
            {
                if (objUFichaEmpleado.Campo3 != value)
                {
                    objUFichaEmpleado.Campo3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo3"));
                }
            }
        }

        [DatabaseColumn("campo4", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo4
        {
            get { return objUFichaEmpleado.Campo4; }
            set
            {
                if (objUFichaEmpleado.Campo4 != value)
                {
                    objUFichaEmpleado.Campo4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo4"));
                }
            }
        }

        [DatabaseColumn("campo5", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo5
        {
            get { return objUFichaEmpleado.Campo5; }
            set
            {
                if (objUFichaEmpleado.Campo5 != value)
                {
                    objUFichaEmpleado.Campo5 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo5"));
                }
            }
        }

        [DatabaseColumn("campo6", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo6
        {
            get { return objUFichaEmpleado.Campo6; }
            set
            {
                if (objUFichaEmpleado.Campo6 != value)
                {
                    objUFichaEmpleado.Campo6 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo6"));
                }
            }
        }

        [DatabaseColumn("campo7", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo7
        {
            get { return objUFichaEmpleado.Campo7; }
            set
            {
                if (objUFichaEmpleado.Campo7 != value)
                {
                    objUFichaEmpleado.Campo7 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo7"));
                }
            }
        }

        [DatabaseColumn("campo8", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo8
        {
            get { return objUFichaEmpleado.Campo8; }
            set
            {
                if (objUFichaEmpleado.Campo8 != value)
                {
                    objUFichaEmpleado.Campo8 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo8"));
                }
            }
        }

        /// <summary>
        /// Resets the key and value fields through their setters, so each one that held a
        /// non-default value raises PropertyChanged; Campo1 through Campo8 are left as they are.
        /// For example, Cam_Num1 at 3.5 becomes 0 and notifies, while one already at 0 stays
        /// silent.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // new DateTime?() is null, so the date ends up empty rather than set to a default
            // date.
            Cam_Fec = new DateTime?();
            Cam_Memo = string.Empty;
            Cam_Num1 = 0;
            Cam_Num2 = 0;
            Pk_Co_Empleado = string.Empty;
            Pk_Co_Ficha = string.Empty;
            Pk_Co_FicEm = string.Empty;
            // The base reset runs after the local fields are cleared, so any base logic sees the
            // cleared values.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// A new proxy and token are built on every call, so each request carries the token for the
        /// current DrararaBO.Instancia.
        /// </summary>
        protected override void IniServicios()
        {
            // Base setup runs first, then the proxy is created and objDrararaTokenBOXml is
            // overwritten before being attached to it.
            base.IniServicios();
            objServiciosFichaEmpleado = new Drarara.Nomina.BusinessObject.FichaEmpleadoServices.FichaEmpleado(); 

            // The token is rebuilt from DrararaBO.Instancia on each call, so a change of that
            // instance between calls is picked up by the next operation.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosFichaEmpleado.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // TiempoEspera comes from the application settings. A missing key yields null, which
            // Convert.ToInt32 turns into 0, while a non-numeric value throws FormatException
            // before any request is sent.
            objServiciosFichaEmpleado.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarFichaEmpleado", TipoOperacion = Buscar)]
        protected override FichaEmpleadoBO ArmarObtenerObjeto(PK_FichaEmpleadoBO ObjPk_FichaEmpleado)
        {
            this.IniServicios();
            // The key is serialized to XML for the service, and the XML reply is deserialized into
            // a new FichaEmpleadoBO that is returned; this instance itself is not modified.
            FichaEmpleadoBO objFichaEmpleadoBO = objGeneralBOMetodos.Deserializar<FichaEmpleadoBO>(objServiciosFichaEmpleado.ObtenerObjeto(ObjPk_FichaEmpleado.ConvertirAXml()));
            return objFichaEmpleadoBO;
        }

        [DatabaseMethod("pObtenerTablaStrStrStr", TipoOperacion = Navegar)]
        protected override FichaEmpleadoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The key comes from this instance's current values, unlike next and previous, which
            // build it from Original.
            FichaEmpleadoBO objFichaEmpleadoBO = objGeneralBOMetodos.Deserializar<FichaEmpleadoBO>(objServiciosFichaEmpleado.ObtenerPrimero(new PK_FichaEmpleadoBO(this).ConvertirAXml()));
            return objFichaEmpleadoBO;
        }

        [DatabaseMethod("pObtenerTablaStrStrStr", TipoOperacion = Navegar)]
        protected override FichaEmpleadoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            FichaEmpleadoBO objFichaEmpleadoBO = objGeneralBOMetodos.Deserializar<FichaEmpleadoBO>(objServiciosFichaEmpleado.ObtenerUltimo(new PK_FichaEmpleadoBO(this).ConvertirAXml()));
            return objFichaEmpleadoBO;
        }

        [DatabaseMethod("pObtenerTablaStrStrStr", TipoOperacion = Navegar)]
        protected override FichaEmpleadoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The key is built from Original rather than from this, so the values Original holds,
            // not the current field values, set the starting record.
            PK_FichaEmpleadoBO objPK_FichaEmpleadoBO = new PK_FichaEmpleadoBO(this.Original);
            FichaEmpleadoBO objFichaEmpleadoBO = objGeneralBOMetodos.Deserializar<FichaEmpleadoBO>(objServiciosFichaEmpleado.ObtenerSiguiente(objPK_FichaEmpleadoBO.ConvertirAXml()));
            return objFichaEmpleadoBO;
        }

        [DatabaseMethod("pObtenerTablaStrStrStr", TipoOperacion = Navegar)]
        protected override FichaEmpleadoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            FichaEmpleadoBO objFichaEmpleadoBO = objGeneralBOMetodos.Deserializar<FichaEmpleadoBO>(objServiciosFichaEmpleado.ObtenerAnterior(new PK_FichaEmpleadoBO(this.Original).ConvertirAXml()));
            return objFichaEmpleadoBO;
        }

        [DatabaseMethod("pEliminarFichaEmpleado", TipoOperacion = Eliminar)]
        [DatabaseMethod("pActualizarFichaEmpleado", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pInsertarFichaEmpleado", TipoOperacion = Crear)]
        protected override void ArmarActualizar(ref FichaEmpleadoBO ObjFichaEmpleadoBO)
        {
            // The service proxy must exist before the call below, and IniServicios also refreshes
            // the token.
            IniServicios(); 
            // The whole object, not just its key, is sent as XML; the reply is a DataBaseProcBO
            // carrying a DataBaseBO and the key string returned by the server.
            DataBaseProcBO objDataBaseProcBO = objGeneralBOMetodos.Deserializar<DataBaseProcBO>(objServiciosFichaEmpleado.Actualizar(ObjFichaEmpleadoBO.ConvertirAXml()));      
            // Copies the returned DataBaseBO values into the passed object in place, with true as
            // the second argument, so the caller's ref object receives them.
            ObjFichaEmpleadoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseProcBO.ObjDataBaseBO, true);
            // Takes the string key from Pk_ObjetoS, not the int Pk_Objeto. If the reply leaves it
            // null, the code becomes null, and any changed value raises PropertyChanged.
            ObjFichaEmpleadoBO.Pk_Co_FicEm = objDataBaseProcBO.Pk_ObjetoS;
            // Called last, after the key and DataBaseBO values are written back, so it runs
            // against those just-written values.
            ObjFichaEmpleadoBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumeroCondicional", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            this.IniServicios();
            // The prefix is passed through unchanged, and the service's string is returned as is,
            // with no local formatting or checking.
            return objServiciosFichaEmpleado.ObtenerProximoCodigo(sPrefijo);
            
        }
    }
}
