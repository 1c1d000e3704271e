/*
 * Business object for a personnel requisition in table SNReqPers, keyed by an integer code, with
 * fields for requester, reason, contract, quantity, position, department, location, dates,
 * comments and status. Each setter stores a value only when it differs and then raises
 * PropertyChanged, and the three code setters trim trailing spaces first. Loading, navigating and
 * saving go through a remote service: each Armar method calls IniServicios, sends a key or the
 * whole object as XML, and deserializes the reply. Saving copies the service's answer, including
 * the key, back onto the object that was passed in.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

namespace Drarara.Nomina.BusinessObject
{
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    using Drarara.Nomina.Objeto.Usuario;

    using System.Xml.Serialization;

    using Drarara.Nomina.BusinessObject.RequisicionPersonalServices;

    /// <summary>    
    /// Componente para el manejo de Requisicion Personales
    /// </summary>
    [DatabaseTable("SNReqPers")]
    [Serializable]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8, CRUD = (int)CRUD.Update, ValorCtte = "co_reqpers")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class RequisicionPersonalBO : TablaBO<PK_RequisicionPersonalBO, RequisicionPersonalBO>, IPKRequisicionPersonalBO
    {
        #region Variables Privadas
        /// <summary>
        /// The proxy is left out of serialization and is rebuilt by IniServicios before every
        /// service call.
        /// </summary>
        [NonSerialized]
        private RequisicionPersonal objServiciosRequisicionPersonal;
        private int pk_co_reqpers;
        private DateTime fecha_registro;
        private string des_reqpers;
        private string co_solic;
        private int motivo_solicitud;
        private int tipo_contrato;
        private int cantidad;
        private string co_cargo;
        private string co_depart;
        private string co_ubicacion;
        private DateTime fecha_deseada;
        private string comentarios;
        private int estatus_tipo;
        /// <summary>
        /// This field is nullable because Estatus_Fe is the only date column mapped with Nullable =
        /// true.
        /// </summary>
        private DateTime? estatus_fecha;
        private string estatus_comentarios;
        #endregion

        #region Constructores

        /// <summary>
        /// RequisicionPersonalBO
        /// </summary>
        public RequisicionPersonalBO()
        {
        }

        /// <summary>
        /// RequisicionPersonalBO
        /// </summary> 
        public RequisicionPersonalBO(PK_RequisicionPersonalBO objPk_RequisicionPersonal) : base(objPk_RequisicionPersonal) {}
        #endregion

        #region Propiedades
        /// <summary>
        /// Co_Reqpers carries the key on insert, select and update, and Co_ReqpersOri is sent on
        /// update marked GetObjectOld. IfCombo positions 0 and 1 order this field and Des_Reqpers.
        /// </summary>
        [DatabaseColumn("Co_Reqpers", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_ReqpersOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [IfCombo(0, "Código Requisición de Personal")]
        public int Pk_Co_Reqpers
        {
            get
            {
                return this.pk_co_reqpers;
            }

            set
            {
                // Setting the same value again raises no second event.
                if (!(this.pk_co_reqpers == value))
                {
                    this.pk_co_reqpers = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Reqpers"));
                }
            }
        }
        
        [DatabaseColumn("Fecha_Reg", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fecha_Registro
        {
            get
            {
                return this.fecha_registro;
            }

            set
            {
                // DateTime compares by value, so assigning an equal date raises nothing.
                if (this.fecha_registro != value)
                {
                    this.fecha_registro = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Registro"));
                }
            }
        }

        /// <summary>
        /// IsDescripcion marks this column as the record's description, mapped at 60 characters.
        /// </summary>
        [IfCombo(1, "Descripción")]
        [DatabaseColumn("Des_Reqpers", ColumnDomain.VarChar, IsDescripcion = true, Size = 60, Nullable = false)]
        public string Des_Reqpers
        {
            get
            {
                return this.des_reqpers;
            }

            set
            {
                if (this.des_reqpers != value)
                {
                    this.des_reqpers = value;
                    // The event name raised is Descripcion, so listeners must match that string
                    // and not Des_Reqpers.
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Descripcion"));
                }
            }
        }

        /// <summary>
        /// Código del solicitante
        /// </summary>    
        [DatabaseColumn("Co_Solic", ColumnDomain.Char, Nullable = false, Size = 17)]
        public string Codigo_Solicitante
        {
            get
            {
                return this.co_solic;
            }

            set
            {
                if (this.co_solic != value)
                {
                    this.co_solic = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo_Solicitante"));
                }
            }
        }

        /// <summary>
        /// Motivo de la solicitud de la requisicion
        /// </summary>
        [DatabaseColumn("Motivo_Solic", ColumnDomain.Integer, Nullable = false)]
        public int Motivo_Solicitud
        {
            get
            {
                return this.motivo_solicitud;
            }

            set
            {
                // No range is checked here, so any int is stored and sent as Motivo_Solic.
                if (!(this.motivo_solicitud == value))
                {
                    this.motivo_solicitud = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Motivo_Solicitud"));
                }
            }
        }

        /// <summary>
        /// Tipo de contrato según la requisicion
        /// </summary>
        [DatabaseColumn("Tipo_Cont", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Contrato
        {
            get
            {
                return this.tipo_contrato;
            }

            set
            {
                if (!(this.tipo_contrato == value))
                {
                    this.tipo_contrato = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Contrato"));
                }
            }
        }

        /// <summary>
        /// Cantidad de empleados buscados
        /// </summary>
        [DatabaseColumn("Cantidad", ColumnDomain.Integer, Nullable = false)]
        public int Cantidad
        {
            get
            {
                return this.cantidad;
            }

            set
            {
                if (!(this.cantidad == value))
                {
                    this.cantidad = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));
                }
            }
        }

        /// <summary>
        /// Mapped to an eight-character Char column.
        /// </summary>
        [DatabaseColumn("Co_Cargo", ColumnDomain.Char, Nullable = false, Size = 8)]
        public string Codigo_Cargo
        {
            get
            {
                return this.co_cargo;
            }

            set
            {
                // Trailing spaces are trimmed before comparing and storing, so "AB  " and "AB"
                // count as equal and raise no event. The value must not be null, because TrimEnd
                // is called on it.
                if (this.co_cargo != value.TrimEnd())
                {
                    this.co_cargo = value.TrimEnd();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo_Cargo"));
                }
            }
        }

        [DatabaseColumn("Co_Depart", ColumnDomain.Char, Nullable = false, Size = 12)]
        public string Codigo_Departamento
        {
            get
            {
                return this.co_depart;
            }

            set
            {
                // Trimmed the same way as Codigo_Cargo, for a twelve-character column; a null
                // value fails here as well.
                if (this.co_depart != value.TrimEnd())
                {
                    this.co_depart = value.TrimEnd();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Codigo_Departamento"));
                }
            }
        }

        [DatabaseColumn("Co_Ubicacion", ColumnDomain.Char, Nullable = false, Size = 8)]
        public string Codigo_Ubicacion
        {
            get
            {
                return this.co_ubicacion;
            }

            set
            {
                // Trimmed like the other codes, and the event name raised is Ubicacion.
                if (this.co_ubicacion != value.TrimEnd())
                {
                    this.co_ubicacion = value.TrimEnd();
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Ubicacion"));
                }
            }
        }        
        
        [DatabaseColumn("Fecha_Des", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Fecha_Deseada
        {
            get
            {
                return this.fecha_deseada;
            }

            set
            {
                if (this.fecha_deseada != value)
                {
                    this.fecha_deseada = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Deseada"));
                }
            }
        }
        
        [DatabaseColumn("Comentarios", ColumnDomain.VarChar, Nullable = false)]
        public string Comentarios
        {
            get
            {
                return this.comentarios;
            }

            set
            {
                if (this.comentarios != value)
                {
                    this.comentarios = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Comentarios"));
                }
            }
        }

        [DatabaseColumn("Estatus_Tipo", ColumnDomain.Integer, Nullable = false)]
        public int Estatus_Tipo
        {
            get
            {
                return this.estatus_tipo;
            }

            set
            {
                if (!(this.estatus_tipo == value))
                {
                    this.estatus_tipo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Estatus_Tipo"));
                }
            }
        }

        [DatabaseColumn("Estatus_Fe", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Estatus_Fecha
        {
            get
            {
                return this.estatus_fecha;
            }

            set
            {
                // Under nullable comparison, null equals null but differs from any date, so both
                // clearing and setting the date raise an event.
                if (this.estatus_fecha != value)
                {
                    this.estatus_fecha = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Estatus_Fecha"));
                }
            }
        }

        [DatabaseColumn("Estatus_Com", ColumnDomain.VarChar, Nullable = true)]
        public string Estatus_Comentarios
        {
            get
            {
                return this.estatus_comentarios;
            }

            set
            {
                if (this.estatus_comentarios != value)
                {
                    this.estatus_comentarios = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Estatus_Comentarios"));
                }
            }
        }
        
        #endregion

        #region Funciones
        /// <summary>
        /// Valores por defecto
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Defaults go through the setters, so each assignment that changes a field raises its
            // event, and base.ValoresPorDefecto runs last.
            this.Pk_Co_Reqpers = 0;
            this.Fecha_Registro = DateTime.Today;
            this.Des_Reqpers = string.Empty;
            this.Codigo_Solicitante = string.Empty;
            this.Motivo_Solicitud = 0;
            // Contract type and status type start at 1, while reason and quantity start at 0.
            this.Tipo_Contrato = 1;
            this.Cantidad = 0;
            // Empty strings pass through the trimming setters unchanged.
            this.Codigo_Cargo = string.Empty;
            this.Codigo_Departamento = string.Empty;
            this.Codigo_Ubicacion = string.Empty;
            this.Fecha_Deseada = DateTime.Today;
            this.Comentarios = string.Empty;
            this.Estatus_Tipo = 1;
            // All three dates start at today, and DateTime.Today carries no time of day.
            this.Estatus_Fecha = DateTime.Today;
            this.Estatus_Comentarios = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Iniciar los servicios
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            // Any previous proxy is replaced, so each call starts with a new proxy bound to a new
            // token.
            this.objServiciosRequisicionPersonal = new RequisicionPersonal();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosRequisicionPersonal.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;

            // A missing TiempoEspera setting makes Convert.ToInt32 return 0, and a non-numeric one
            // throws FormatException.
            this.objServiciosRequisicionPersonal.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarRequisicionPersonal", TipoOperacion = Buscar)]
        protected override RequisicionPersonalBO ArmarObtenerObjeto(PK_RequisicionPersonalBO ObjPk_RequisicionPersonal)
        {
            this.IniServicios();
            // Returns a new deserialized object and does not fill this instance.
            RequisicionPersonalBO objResultado = this.objGeneralBOMetodos.Deserializar<RequisicionPersonalBO>(this.objServiciosRequisicionPersonal.ObtenerObjeto(ObjPk_RequisicionPersonal.ConvertirAXml()));
            return objResultado;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override RequisicionPersonalBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // First and last send no key to the service.
            RequisicionPersonalBO objResultado = this.objGeneralBOMetodos.Deserializar<RequisicionPersonalBO>(this.objServiciosRequisicionPersonal.ObtenerPrimero());
            return objResultado;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override RequisicionPersonalBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            RequisicionPersonalBO objResultado = this.objGeneralBOMetodos.Deserializar<RequisicionPersonalBO>(this.objServiciosRequisicionPersonal.ObtenerUltimo());
            return objResultado;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override RequisicionPersonalBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // Next and previous are found from a key built from Original rather than from the
            // current fields, so an unsaved edit to Pk_Co_Reqpers does not change the position.
            RequisicionPersonalBO objResultado = this.objGeneralBOMetodos.Deserializar<RequisicionPersonalBO>(this.objServiciosRequisicionPersonal.ObtenerSiguiente(new PK_RequisicionPersonalBO(this.Original).ConvertirAXml()));
            return objResultado;
        }

        [DatabaseMethod("pObtenerTablaInt", TipoOperacion = Navegar)]
        protected override RequisicionPersonalBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            RequisicionPersonalBO objResultado = this.objGeneralBOMetodos.Deserializar<RequisicionPersonalBO>(this.objServiciosRequisicionPersonal.ObtenerAnterior(new PK_RequisicionPersonalBO(this.Original).ConvertirAXml()));
            return objResultado;
        }

        /// <summary>
        /// This one method carries the procedure names for delete, next code, update and insert,
        /// and all of them go through the single Actualizar service call.
        /// </summary>
        [DatabaseMethod("pEliminarRequisicionPersonal", TipoOperacion = Eliminar)]
        [DatabaseMethod("pObtenerProximoConsecutivo", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        [DatabaseMethod("pActualizarRequisicionPersonal", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pInsertarRequisicionPersonal", TipoOperacion = Crear)]
        protected override void ArmarActualizar(ref RequisicionPersonalBO ObjRequisicionPersonalBO)
        {
            this.IniServicios();
            // The reply is a DataBaseProcBO that wraps a DataBaseBO together with the key the
            // service used.
            DataBaseProcBO objdatabase = this.objGeneralBOMetodos.Deserializar<DataBaseProcBO>(this.objServiciosRequisicionPersonal.Actualizar(ObjRequisicionPersonalBO.ConvertirAXml()));
            ObjRequisicionPersonalBO.ActualizarObjetoBaseDesdeObjeto(objdatabase.ObjDataBaseBO, true);
            // After an insert the object holds the key the service assigned, and the setter raises
            // Pk_Co_Reqpers changed when that key differs.
            ObjRequisicionPersonalBO.Pk_Co_Reqpers = objdatabase.Pk_Objeto;
            // The reset comes after the key is assigned, so the snapshot already holds the
            // service's key.
            ObjRequisicionPersonalBO.ReiniciarObjetoViejo();
        }

        #endregion
    }
}
