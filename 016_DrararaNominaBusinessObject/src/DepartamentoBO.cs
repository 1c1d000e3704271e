/*
 * Reads and writes departments through a SOAP web service. Every Armar method first rebuilds the
 * service proxy in IniServicios, sends a key or the whole object as XML, and deserializes the XML
 * reply. The mapped properties have no fields of their own: each one reads and writes the matching
 * member of a single UDepartamento, which ObjetoDepartamento hands out. The attributes tie each
 * operation to a stored procedure name. The four navigation methods share pObtenerTablaStr, and
 * the class-level Campo column carries the constant co_depart for Navegar operations.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using Drarara.Nomina.Objeto.Usuario;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Objeto de negocio de la tabla SNDEPART; sus datos los guarda el objeto de usuario UDepartamento que se
    /// entrega a los conceptos.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNDEPART")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_depart")]
    public class DepartamentoBO : TablaBO<PK_DepartamentoBO, DepartamentoBO>, IPKDepartamentoBO, IDepartamentoBO
    {
        /// <summary>
        /// NonSerialized leaves the proxy out of the serialized object, so after deserialization it
        /// is null until IniServicios runs again. This is why every Armar method calls IniServicios
        /// before using it.
        /// </summary>
        [NonSerialized]
        private DepartamentoServices.Departamento objServiciosDepartamento;
        /// <summary>
        /// This is the backing store for every mapped column. Creating it here lets the properties
        /// be read as soon as the object is constructed.
        /// </summary>
        private UDepartamento objDepartamento = new UDepartamento(true);

        public DepartamentoBO()
        {
        }

        public DepartamentoBO(PK_DepartamentoBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// The key is mapped twice: co_depart for insert, select and update, and co_departOri,
        /// flagged GetObjectOld, only for update and delete. Those two operations therefore receive
        /// the key under a second parameter.
        /// </summary>
        [DatabaseColumn("co_depart", ColumnDomain.VarChar, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("co_departOri", ColumnDomain.VarChar, Size = 12, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public string Pk_Co_Depart
        {
            get { return this.objDepartamento.Pk_Co_Depart; }
            set
            {
                // The string comparison is by value, so setting the same code again, or null over
                // null, raises no PropertyChanged.
                if (this.objDepartamento.Pk_Co_Depart != value)
                {
                    this.objDepartamento.Pk_Co_Depart = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Depart"));
                }
            }
        }

        /// <summary>
        /// The remaining columns are nullable and declare no CRUD flags, unlike the key. Each
        /// setter follows the same compare-then-notify pattern on the UDepartamento member.
        /// </summary>
        [DatabaseColumn("des_depart", ColumnDomain.VarChar, Nullable = true)]
        public string Des_Depart
        {
            get { return this.objDepartamento.Des_Depart; }
            set
            {
                if (this.objDepartamento.Des_Depart != value)
                {
                    this.objDepartamento.Des_Depart = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Depart"));
                }
            }
        }

        [DatabaseColumn("co_calenlaboral", ColumnDomain.VarChar, Nullable = true)]
        public string Co_CalenLaboral
        {
            get { return this.objDepartamento.Co_CalenLaboral; }
            set
            {
                if (this.objDepartamento.Co_CalenLaboral != value)
                {
                    this.objDepartamento.Co_CalenLaboral = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_CalenLaboral"));
                }
            }
        }

        [DatabaseColumn("cod_ben", ColumnDomain.VarChar, Nullable = true)]
        public string Cod_Ben
        {
            get { return this.objDepartamento.Cod_Ben; }
            set
            {
                if (this.objDepartamento.Cod_Ben != value)
                {
                    this.objDepartamento.Cod_Ben = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Ben"));
                }
            }
        }

        [DatabaseColumn("cod_suc", ColumnDomain.VarChar, Nullable = true)]
        public string Cod_Suc
        {
            get { return this.objDepartamento.Cod_Suc; }
            set
            {
                if (this.objDepartamento.Cod_Suc != value)
                {
                    this.objDepartamento.Cod_Suc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Suc"));
                }
            }
        }

        [DatabaseColumn("co_ingr", ColumnDomain.VarChar, Nullable = true)]
        public string Co_Ingr
        {
            get { return this.objDepartamento.Co_Ingr; }
            set
            {
                if (this.objDepartamento.Co_Ingr != value)
                {
                    this.objDepartamento.Co_Ingr = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ingr"));
                }
            }
        }

        [DatabaseColumn("cod_cta", ColumnDomain.VarChar, Nullable = true)]
        public string Cod_Cta
        {
            get { return this.objDepartamento.Cod_Cta; }
            set
            {
                if (this.objDepartamento.Cod_Cta != value)
                {
                    this.objDepartamento.Cod_Cta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));
                }
            }
        }

        [DatabaseColumn("cod_caja", ColumnDomain.VarChar, Nullable = true)]
        public string Cod_Caja
        {
            get { return this.objDepartamento.Cod_Caja; }
            set
            {
                if (this.objDepartamento.Cod_Caja != value)
                {
                    this.objDepartamento.Cod_Caja = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Caja"));
                }
            }
        }

        [DatabaseColumn("forma_pag", ColumnDomain.VarChar, Nullable = true)]
        public string Forma_Pag
        {
            get { return this.objDepartamento.Forma_Pag; }
            set
            {
                if (this.objDepartamento.Forma_Pag != value)
                {
                    this.objDepartamento.Forma_Pag = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Forma_Pag"));
                }
            }
        }

        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return this.objDepartamento.Dis_Cen; }
            set
            {
                if (this.objDepartamento.Dis_Cen != value)
                {
                    this.objDepartamento.Dis_Cen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// Returns the UDepartamento behind the mapped properties. Writes made through it skip the
        /// setters here, so they raise no PropertyChanged.
        /// </summary>
        public UDepartamento ObjetoDepartamento()
        {
            return this.objDepartamento;
        }

        public override void ValoresPorDefecto()
        {
            // Replacing the UDepartamento resets every mapped column in one step. No setter runs,
            // so nothing is notified before base.ValoresPorDefecto is called.
            this.objDepartamento = new UDepartamento(true);
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            // base.IniServicios runs first. Each call then builds a new proxy and a new token
            // header from DrararaBO.Instancia as it stands at that moment.
            base.IniServicios();
            this.objServiciosDepartamento = new DepartamentoServices.Departamento();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosDepartamento.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // If the TiempoEspera setting is missing, Convert.ToInt32 receives a null string and
            // returns 0. A non-numeric value throws FormatException.
            this.objServiciosDepartamento.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarDepartamento", TipoOperacion = Buscar)]
        protected override DepartamentoBO ArmarObtenerObjeto(PK_DepartamentoBO objPk)
        {
            IniServicios();
            // The key goes out as XML, and the reply is deserialized into a new DepartamentoBO
            // that is returned. This instance is left untouched.
            return objGeneralBOMetodos.Deserializar<DepartamentoBO>(this.objServiciosDepartamento.ObtenerObjeto(objPk.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override DepartamentoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<DepartamentoBO>(this.objServiciosDepartamento.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override DepartamentoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<DepartamentoBO>(this.objServiciosDepartamento.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override DepartamentoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is built from Original, not from the current properties, so stepping forward
            // starts from Original's code even if Pk_Co_Depart has been edited since.
            return objGeneralBOMetodos.Deserializar<DepartamentoBO>(this.objServiciosDepartamento.ObtenerSiguiente(new PK_DepartamentoBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override DepartamentoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Works like ArmarSiguiente, stepping backward from Original's key.
            return objGeneralBOMetodos.Deserializar<DepartamentoBO>(this.objServiciosDepartamento.ObtenerAnterior(new PK_DepartamentoBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarDepartamento", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarDepartamento", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarDepartamento", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref DepartamentoBO objeto)
        {
            IniServicios();
            // One service call serves all three procedures named above. The reply is deserialized
            // as a DataBaseBO, not as a DepartamentoBO.
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosDepartamento.Actualizar(objeto.ConvertirAXml()));
            // The reply is merged into objeto itself, which is the caller's object through ref.
            // The merge comes before ReiniciarObjetoViejo, so the reset works on the values the
            // service sent back.
            objeto.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            objeto.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // The service reply is already the code string, so it is returned without
            // deserialization. sPrefijo is passed through unchanged.
            return this.objServiciosDepartamento.ObtenerProximoCodigo(sPrefijo);
        }
    }
}
