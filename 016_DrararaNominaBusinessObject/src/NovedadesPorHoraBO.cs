/*
 * Holds one SNNOVEDAD_HORA row (key, description, cause, registration date, from/to dates,
 * cod_emp, hours, authorizer, co_tipoaus, comment). Every property reads from and writes to one
 * UNovedadesPorHora instance, so this object and the instance returned by ObjetoNovedadPorHora
 * always hold the same values. Setters write through to that instance and raise PropertyChanged
 * only when the value differs. Each data operation first calls IniServicios to build a fresh
 * service proxy, sends the key or the whole object as XML, and deserializes the reply. Reads
 * return a new NovedadesPorHoraBO; ArmarActualizar merges the reply into the object passed by
 * reference.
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
    /// Objeto de negocio de la tabla SNNOVEDAD_HORA; sus datos los guarda el objeto de usuario UNovedadesPorHora que se
    /// entrega a los conceptos.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNNOVEDAD_HORA")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_novedad_hora")]
    public class NovedadesPorHoraBO : TablaBO<PK_NovedadesPorHoraBO, NovedadesPorHoraBO>, INovedadesPorHoraBO
    {
        /// <summary>
        /// Not serialized, so after deserialization this proxy is null. Each Armar method calls
        /// IniServicios before using it, which rebuilds it.
        /// </summary>
        [NonSerialized]
        private NovedadesPorHoraServices.NovedadesPorHora objServiciosNovedadesPorHora;
        /// <summary>
        /// Backing store for all mapped properties. Getters read from it and setters write into it,
        /// so the object handed out by ObjetoNovedadPorHora is live state, not a snapshot.
        /// </summary>
        private UNovedadesPorHora objNovedadesPorHora = new UNovedadesPorHora(true);

        public NovedadesPorHoraBO()
        {
        }

        /// <summary>
        /// Field initializers run before the base constructor, so the backing object already exists
        /// when the base class receives the key.
        /// </summary>
        public NovedadesPorHoraBO(PK_NovedadesPorHoraBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// The plain column is mapped for Insert, Select and Update. The Ori column, marked
        /// GetObjectOld, is mapped for Update and Delete. An update therefore maps both columns,
        /// and a delete maps only the Ori column.
        /// </summary>
        [DatabaseColumn("co_novedad_hora", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("co_novedad_horaOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public int Pk_Co_Novedad_Hora
        {
            get { return this.objNovedadesPorHora.Pk_Co_Novedad_Hora; }
            set
            {
                // Raises the event only on a real change. Setting 5 while the key is already 5
                // stores nothing and notifies nobody.
                if (this.objNovedadesPorHora.Pk_Co_Novedad_Hora != value)
                {
                    this.objNovedadesPorHora.Pk_Co_Novedad_Hora = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Novedad_Hora"));
                }
            }
        }

        [DatabaseColumn("des_novedad_hora", ColumnDomain.VarChar, Nullable = true)]
        public string Des_Novedad_Hora
        {
            get { return this.objNovedadesPorHora.Des_Novedad_Hora; }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere raises
                // no event. Changing null to an empty string does count as a change.
                if (this.objNovedadesPorHora.Des_Novedad_Hora != value)
                {
                    this.objNovedadesPorHora.Des_Novedad_Hora = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Novedad_Hora"));
                }
            }
        }

        [DatabaseColumn("causa", ColumnDomain.Integer)]
        public int Causa
        {
            get { return this.objNovedadesPorHora.Causa; }
            set
            {
                if (this.objNovedadesPorHora.Causa != value)
                {
                    this.objNovedadesPorHora.Causa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Causa"));
                }
            }
        }

        [DatabaseColumn("fecha_registro", ColumnDomain.SmallDateTime)]
        public DateTime Fecha_Registro
        {
            get { return this.objNovedadesPorHora.Fecha_Registro; }
            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in Kind is treated as unchanged and is not stored.
                if (this.objNovedadesPorHora.Fecha_Registro != value)
                {
                    this.objNovedadesPorHora.Fecha_Registro = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Registro"));
                }
            }
        }

        [DatabaseColumn("desde", ColumnDomain.SmallDateTime)]
        public DateTime Desde
        {
            get { return this.objNovedadesPorHora.Desde; }
            set
            {
                if (this.objNovedadesPorHora.Desde != value)
                {
                    this.objNovedadesPorHora.Desde = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Desde"));
                }
            }
        }

        [DatabaseColumn("hasta", ColumnDomain.SmallDateTime)]
        public DateTime Hasta
        {
            get { return this.objNovedadesPorHora.Hasta; }
            set
            {
                if (this.objNovedadesPorHora.Hasta != value)
                {
                    this.objNovedadesPorHora.Hasta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta"));
                }
            }
        }

        [DatabaseColumn("cod_emp", ColumnDomain.VarChar, Nullable = true)]
        public string Cod_emp
        {
            get { return this.objNovedadesPorHora.Cod_emp; }
            set
            {
                if (this.objNovedadesPorHora.Cod_emp != value)
                {
                    this.objNovedadesPorHora.Cod_emp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_emp"));
                }
            }
        }

        [DatabaseColumn("horas", ColumnDomain.Decimal)]
        public decimal Horas
        {
            get { return this.objNovedadesPorHora.Horas; }
            set
            {
                // Decimal equality ignores scale. Setting 1.50m over a stored 1.5m raises no event
                // and keeps 1.5m.
                if (this.objNovedadesPorHora.Horas != value)
                {
                    this.objNovedadesPorHora.Horas = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Horas"));
                }
            }
        }

        [DatabaseColumn("autorizado_por", ColumnDomain.VarChar, Nullable = true)]
        public string Autorizado_Por
        {
            get { return this.objNovedadesPorHora.Autorizado_Por; }
            set
            {
                if (this.objNovedadesPorHora.Autorizado_Por != value)
                {
                    this.objNovedadesPorHora.Autorizado_Por = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Autorizado_Por"));
                }
            }
        }

        [DatabaseColumn("co_tipoaus", ColumnDomain.VarChar, Nullable = true)]
        public string Co_Tipoaus
        {
            get { return this.objNovedadesPorHora.Co_Tipoaus; }
            set
            {
                if (this.objNovedadesPorHora.Co_Tipoaus != value)
                {
                    this.objNovedadesPorHora.Co_Tipoaus = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipoaus"));
                }
            }
        }

        [DatabaseColumn("comentario", ColumnDomain.VarChar, Nullable = true)]
        public string Comentario
        {
            get { return this.objNovedadesPorHora.Comentario; }
            set
            {
                if (this.objNovedadesPorHora.Comentario != value)
                {
                    this.objNovedadesPorHora.Comentario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        /// <summary>
        /// Returns the same instance the properties use, not a copy. Edits made through it do not
        /// raise PropertyChanged. After ValoresPorDefecto replaces the field, earlier callers still
        /// hold the old object.
        /// </summary>
        public UNovedadesPorHora ObjetoNovedadPorHora()
        {
            return this.objNovedadesPorHora;
        }

        public override void ValoresPorDefecto()
        {
            // Replaced before the base call, so every getter reads from a brand-new backing object
            // and no earlier value survives.
            this.objNovedadesPorHora = new UNovedadesPorHora(true);
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            // Base initialization runs first. Then the proxy is created and given a new token
            // wrapper built from DrararaBO.Instancia.
            base.IniServicios();
            this.objServiciosNovedadesPorHora = new NovedadesPorHoraServices.NovedadesPorHora();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosNovedadesPorHora.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // If the TiempoEspera key is absent, Get returns null and Convert.ToInt32 turns it
            // into 0. A non-numeric value throws FormatException here, before any service call.
            this.objServiciosNovedadesPorHora.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarNovedadesPorHora", TipoOperacion = Buscar)]
        protected override NovedadesPorHoraBO ArmarObtenerObjeto(PK_NovedadesPorHoraBO objPk)
        {
            // Called on every operation, so each call works with a newly built proxy and token
            // wrapper.
            IniServicios();
            // The key is serialized to XML and the service reply is deserialized into a new
            // NovedadesPorHoraBO. This instance is left unchanged.
            return objGeneralBOMetodos.Deserializar<NovedadesPorHoraBO>(this.objServiciosNovedadesPorHora.ObtenerObjeto(objPk.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override NovedadesPorHoraBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // First and last need no key. Navigation uses pObtenerTablaStr together with the
            // class-level Campo column whose constant is co_novedad_hora.
            return objGeneralBOMetodos.Deserializar<NovedadesPorHoraBO>(this.objServiciosNovedadesPorHora.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override NovedadesPorHoraBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<NovedadesPorHoraBO>(this.objServiciosNovedadesPorHora.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override NovedadesPorHoraBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key sent is built from Original rather than from this object's current property
            // values.
            return objGeneralBOMetodos.Deserializar<NovedadesPorHoraBO>(this.objServiciosNovedadesPorHora.ObtenerSiguiente(new PK_NovedadesPorHoraBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override NovedadesPorHoraBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<NovedadesPorHoraBO>(this.objServiciosNovedadesPorHora.ObtenerAnterior(new PK_NovedadesPorHoraBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarNovedadesPorHora", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarNovedadesPorHora", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarNovedadesPorHora", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref NovedadesPorHoraBO objeto)
        {
            IniServicios();
            // Insert, update and delete all go through the single Actualizar call with the whole
            // object as XML. The reply is read as a DataBaseBO and its values are copied into
            // objeto.
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosNovedadesPorHora.Actualizar(objeto.ConvertirAXml()));
            objeto.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            // Runs after the merge, so whatever it resets reflects the values returned by the
            // service.
            objeto.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // Passes sPrefijo to the service unchanged and returns its string as is.
            return this.objServiciosNovedadesPorHora.ObtenerProximoCodigo(sPrefijo);
        }
    }
}
