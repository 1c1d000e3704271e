/*
 * Maps the SNPRESTA table to a business object that stores every column value in a single
 * UPrestamoActual instance, which ObjetoPrestamoActual hands out directly. Each property reads and
 * writes that instance and raises a change notification only when the value differs. Loading,
 * first/last/next/previous navigation, saving and next-code lookup each call IniServicios to build
 * a fresh PrestamoActual proxy. They then exchange XML with it and deserialize replies into this
 * type or into DataBaseBO. ValoresPorDefecto swaps in a new UPrestamoActual, so a reference
 * obtained from ObjetoPrestamoActual backs this object only until the next reset.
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
    /// Objeto de negocio de la tabla SNPRESTA; sus datos los guarda el objeto de usuario UPrestamoActual que se
    /// entrega a los conceptos.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNPRESTA")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_presta")]
    public class PrestamoActualBO : TablaBO<PK_PrestamoActualBO, PrestamoActualBO>, IPrestamoActualBO
    {
        /// <summary>
        /// NonSerialized, so a deserialized copy starts without a proxy; every operation below
        /// calls IniServicios first to rebuild it.
        /// </summary>
        [NonSerialized]
        private PrestamoActualServices.PrestamoActual objServiciosPrestamoActual;
        /// <summary>
        /// Backing store for all mapped columns: the class keeps no per-column fields, so replacing
        /// this instance replaces every value at once. It is created with true here and again in
        /// ValoresPorDefecto.
        /// </summary>
        private UPrestamoActual objPrestamoActual = new UPrestamoActual(true);

        public PrestamoActualBO()
        {
        }

        public PrestamoActualBO(PK_PrestamoActualBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// Two key entries: co_presta is written on insert, select and update, while co_prestaOri
        /// is read from the old object and used as the key for update and delete.
        /// </summary>
        [DatabaseColumn("co_presta", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("co_prestaOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public int Pk_Co_presta
        {
            // Reads through to the user object, so the key reflects any change made directly on
            // the instance returned by ObjetoPrestamoActual.
            get { return this.objPrestamoActual.Pk_Co_presta; }
            set
            {
                // Same pattern in every property below: compare with the stored value, write
                // through, then notify with the property's own name. An unchanged assignment
                // raises nothing.
                if (this.objPrestamoActual.Pk_Co_presta != value)
                {
                    // The value is stored before the notification, so handlers reading
                    // Pk_Co_presta already see the new key.
                    this.objPrestamoActual.Pk_Co_presta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_presta"));
                }
            }
        }

        /// <summary>
        /// SmallDateTime column mapped to a non-nullable DateTime, so this property can never be
        /// null, unlike Fecha1 to Fecha5.
        /// </summary>
        [DatabaseColumn("fecha", ColumnDomain.SmallDateTime)]
        public DateTime Fecha
        {
            get { return this.objPrestamoActual.Fecha; }
            set
            {
                if (this.objPrestamoActual.Fecha != value)
                {
                    this.objPrestamoActual.Fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }

        /// <summary>
        /// Nullable column, so null is accepted. String != compares by value and treats null and an
        /// empty string as different, so switching between the two writes and notifies.
        /// </summary>
        [DatabaseColumn("cod_emp", ColumnDomain.VarChar, Nullable = true)]
        public string Cod_Emp
        {
            get { return this.objPrestamoActual.Cod_Emp; }
            set
            {
                if (this.objPrestamoActual.Cod_Emp != value)
                {
                    this.objPrestamoActual.Cod_Emp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }

        [DatabaseColumn("fecha_pres", ColumnDomain.SmallDateTime)]
        public DateTime Fecha_Pres
        {
            get { return this.objPrestamoActual.Fecha_Pres; }
            set
            {
                if (this.objPrestamoActual.Fecha_Pres != value)
                {
                    this.objPrestamoActual.Fecha_Pres = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Pres"));
                }
            }
        }

        /// <summary>
        /// Decimal != compares numeric value, so setting 5.00 over a stored 5.0 counts as no
        /// change: nothing is written and no notification is raised.
        /// </summary>
        [DatabaseColumn("monto", ColumnDomain.Decimal)]
        public decimal Monto
        {
            get { return this.objPrestamoActual.Monto; }
            set
            {
                if (this.objPrestamoActual.Monto != value)
                {
                    this.objPrestamoActual.Monto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
                }
            }
        }

        [DatabaseColumn("interes", ColumnDomain.Decimal)]
        public decimal Interes
        {
            get { return this.objPrestamoActual.Interes; }
            set
            {
                if (this.objPrestamoActual.Interes != value)
                {
                    this.objPrestamoActual.Interes = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Interes"));
                }
            }
        }

        [DatabaseColumn("cuotas", ColumnDomain.Integer)]
        public int Cuotas
        {
            get { return this.objPrestamoActual.Cuotas; }
            set
            {
                if (this.objPrestamoActual.Cuotas != value)
                {
                    this.objPrestamoActual.Cuotas = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cuotas"));
                }
            }
        }

        [DatabaseColumn("canceladas", ColumnDomain.Integer)]
        public int Canceladas
        {
            get { return this.objPrestamoActual.Canceladas; }
            set
            {
                if (this.objPrestamoActual.Canceladas != value)
                {
                    this.objPrestamoActual.Canceladas = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Canceladas"));
                }
            }
        }

        [DatabaseColumn("montocuota", ColumnDomain.Decimal)]
        public decimal MontoCuota
        {
            get { return this.objPrestamoActual.MontoCuota; }
            set
            {
                if (this.objPrestamoActual.MontoCuota != value)
                {
                    this.objPrestamoActual.MontoCuota = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MontoCuota"));
                }
            }
        }

        [DatabaseColumn("cuotaesp", ColumnDomain.Decimal)]
        public decimal CuotaEsp
        {
            get { return this.objPrestamoActual.CuotaEsp; }
            set
            {
                if (this.objPrestamoActual.CuotaEsp != value)
                {
                    this.objPrestamoActual.CuotaEsp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CuotaEsp"));
                }
            }
        }

        [DatabaseColumn("montointeres", ColumnDomain.Decimal)]
        public decimal MontoInteres
        {
            get { return this.objPrestamoActual.MontoInteres; }
            set
            {
                if (this.objPrestamoActual.MontoInteres != value)
                {
                    this.objPrestamoActual.MontoInteres = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MontoInteres"));
                }
            }
        }

        [DatabaseColumn("abonado", ColumnDomain.Decimal)]
        public decimal Abonado
        {
            get { return this.objPrestamoActual.Abonado; }
            set
            {
                if (this.objPrestamoActual.Abonado != value)
                {
                    this.objPrestamoActual.Abonado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Abonado"));
                }
            }
        }

        [DatabaseColumn("tipo", ColumnDomain.Integer)]
        public int Tipo
        {
            get { return this.objPrestamoActual.Tipo; }
            set
            {
                if (this.objPrestamoActual.Tipo != value)
                {
                    this.objPrestamoActual.Tipo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo"));
                }
            }
        }

        /// <summary>
        /// Boolean column; only a flip between true and false writes and notifies.
        /// </summary>
        [DatabaseColumn("status", ColumnDomain.Boolean)]
        public bool Status
        {
            get { return this.objPrestamoActual.Status; }
            set
            {
                if (this.objPrestamoActual.Status != value)
                {
                    this.objPrestamoActual.Status = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Status"));
                }
            }
        }

        [DatabaseColumn("comentario", ColumnDomain.VarChar, Nullable = true)]
        public string Comentario
        {
            get { return this.objPrestamoActual.Comentario; }
            set
            {
                if (this.objPrestamoActual.Comentario != value)
                {
                    this.objPrestamoActual.Comentario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        /// <summary>
        /// Abono1 to Abono5 are five fixed decimal slots, each paired by name with a nullable date
        /// Fecha1 to Fecha5. The pairs are independent properties, and nothing here keeps an amount
        /// and its date in step.
        /// </summary>
        [DatabaseColumn("abono1", ColumnDomain.Decimal)]
        public decimal Abono1
        {
            get { return this.objPrestamoActual.Abono1; }
            set
            {
                if (this.objPrestamoActual.Abono1 != value)
                {
                    this.objPrestamoActual.Abono1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Abono1"));
                }
            }
        }

        [DatabaseColumn("fecha1", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fecha1
        {
            get { return this.objPrestamoActual.Fecha1; }
            set
            {
                // Lifted != on DateTime?: null against null is equal and raises nothing. Null
                // against a date, or one date against a different date, writes and notifies.
                if (this.objPrestamoActual.Fecha1 != value)
                {
                    this.objPrestamoActual.Fecha1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha1"));
                }
            }
        }

        [DatabaseColumn("abono2", ColumnDomain.Decimal)]
        public decimal Abono2
        {
            get { return this.objPrestamoActual.Abono2; }
            set
            {
                if (this.objPrestamoActual.Abono2 != value)
                {
                    this.objPrestamoActual.Abono2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Abono2"));
                }
            }
        }

        [DatabaseColumn("fecha2", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fecha2
        {
            get { return this.objPrestamoActual.Fecha2; }
            set
            {
                if (this.objPrestamoActual.Fecha2 != value)
                {
                    this.objPrestamoActual.Fecha2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha2"));
                }
            }
        }

        [DatabaseColumn("abono3", ColumnDomain.Decimal)]
        public decimal Abono3
        {
            get { return this.objPrestamoActual.Abono3; }
            set
            {
                if (this.objPrestamoActual.Abono3 != value)
                {
                    this.objPrestamoActual.Abono3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Abono3"));
                }
            }
        }

        [DatabaseColumn("fecha3", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fecha3
        {
            get { return this.objPrestamoActual.Fecha3; }
            set
            {
                if (this.objPrestamoActual.Fecha3 != value)
                {
                    this.objPrestamoActual.Fecha3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha3"));
                }
            }
        }

        [DatabaseColumn("abono4", ColumnDomain.Decimal)]
        public decimal Abono4
        {
            get { return this.objPrestamoActual.Abono4; }
            set
            {
                if (this.objPrestamoActual.Abono4 != value)
                {
                    this.objPrestamoActual.Abono4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Abono4"));
                }
            }
        }

        [DatabaseColumn("fecha4", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fecha4
        {
            get { return this.objPrestamoActual.Fecha4; }
            set
            {
                if (this.objPrestamoActual.Fecha4 != value)
                {
                    this.objPrestamoActual.Fecha4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha4"));
                }
            }
        }

        [DatabaseColumn("abono5", ColumnDomain.Decimal)]
        public decimal Abono5
        {
            get { return this.objPrestamoActual.Abono5; }
            set
            {
                if (this.objPrestamoActual.Abono5 != value)
                {
                    this.objPrestamoActual.Abono5 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Abono5"));
                }
            }
        }

        [DatabaseColumn("fecha5", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Fecha5
        {
            get { return this.objPrestamoActual.Fecha5; }
            set
            {
                if (this.objPrestamoActual.Fecha5 != value)
                {
                    this.objPrestamoActual.Fecha5 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha5"));
                }
            }
        }

        [DatabaseColumn("tip_inte", ColumnDomain.Integer)]
        public int Tip_Inte
        {
            get { return this.objPrestamoActual.Tip_Inte; }
            set
            {
                if (this.objPrestamoActual.Tip_Inte != value)
                {
                    this.objPrestamoActual.Tip_Inte = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tip_Inte"));
                }
            }
        }

        /// <summary>
        /// Campo1 to Campo8 are nullable free-text columns with the same compare, write and notify
        /// setter.
        /// </summary>
        [DatabaseColumn("campo1", ColumnDomain.VarChar, Nullable = true)]
        public string Campo1
        {
            get { return this.objPrestamoActual.Campo1; }
            set
            {
                if (this.objPrestamoActual.Campo1 != value)
                {
                    this.objPrestamoActual.Campo1 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo1"));
                }
            }
        }

        [DatabaseColumn("campo2", ColumnDomain.VarChar, Nullable = true)]
        public string Campo2
        {
            get { return this.objPrestamoActual.Campo2; }
            set
            {
                if (this.objPrestamoActual.Campo2 != value)
                {
                    this.objPrestamoActual.Campo2 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo2"));
                }
            }
        }

        [DatabaseColumn("campo3", ColumnDomain.VarChar, Nullable = true)]
        public string Campo3
        {
            get { return this.objPrestamoActual.Campo3; }
            set
            {
                if (this.objPrestamoActual.Campo3 != value)
                {
                    this.objPrestamoActual.Campo3 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo3"));
                }
            }
        }

        [DatabaseColumn("campo4", ColumnDomain.VarChar, Nullable = true)]
        public string Campo4
        {
            get { return this.objPrestamoActual.Campo4; }
            set
            {
                if (this.objPrestamoActual.Campo4 != value)
                {
                    this.objPrestamoActual.Campo4 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo4"));
                }
            }
        }

        [DatabaseColumn("campo5", ColumnDomain.VarChar, Nullable = true)]
        public string Campo5
        {
            get { return this.objPrestamoActual.Campo5; }
            set
            {
                if (this.objPrestamoActual.Campo5 != value)
                {
                    this.objPrestamoActual.Campo5 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo5"));
                }
            }
        }

        [DatabaseColumn("campo6", ColumnDomain.VarChar, Nullable = true)]
        public string Campo6
        {
            get { return this.objPrestamoActual.Campo6; }
            set
            {
                if (this.objPrestamoActual.Campo6 != value)
                {
                    this.objPrestamoActual.Campo6 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo6"));
                }
            }
        }

        [DatabaseColumn("campo7", ColumnDomain.VarChar, Nullable = true)]
        public string Campo7
        {
            get { return this.objPrestamoActual.Campo7; }
            set
            {
                if (this.objPrestamoActual.Campo7 != value)
                {
                    this.objPrestamoActual.Campo7 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo7"));
                }
            }
        }

        [DatabaseColumn("campo8", ColumnDomain.VarChar, Nullable = true)]
        public string Campo8
        {
            get { return this.objPrestamoActual.Campo8; }
            set
            {
                if (this.objPrestamoActual.Campo8 != value)
                {
                    this.objPrestamoActual.Campo8 = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo8"));
                }
            }
        }

        /// <summary>
        /// Returns the live backing instance itself. Changes made through it bypass the setters and
        /// raise no notifications here, and after ValoresPorDefecto it no longer backs this object.
        /// </summary>
        public UPrestamoActual ObjetoPrestamoActual()
        {
            return this.objPrestamoActual;
        }

        public override void ValoresPorDefecto()
        {
            // Replacing the instance resets every mapped value at once, before the base defaults
            // run, without any per-property notification.
            this.objPrestamoActual = new UPrestamoActual(true);
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy is created on every call, so nothing set on an earlier proxy carries
            // over.
            this.objServiciosPrestamoActual = new PrestamoActualServices.PrestamoActual();
            // The token wraps DrararaBO.Instancia and is kept on the inherited
            // objDrararaTokenBOXml field as well as on the proxy.
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosPrestamoActual.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // A missing TiempoEspera setting becomes 0 through Convert.ToInt32, and a non-numeric
            // one throws FormatException.
            this.objServiciosPrestamoActual.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarPrestamoActual", TipoOperacion = Buscar)]
        protected override PrestamoActualBO ArmarObtenerObjeto(PK_PrestamoActualBO objPk)
        {
            IniServicios();
            // The key goes out as XML, and the reply is returned as a deserialized
            // PrestamoActualBO; this object's own values are left untouched.
            return objGeneralBOMetodos.Deserializar<PrestamoActualBO>(this.objServiciosPrestamoActual.ObtenerObjeto(objPk.ConvertirAXml()));
        }

        /// <summary>
        /// All four navigation methods carry the same pObtenerTablaStr procedure name. First and
        /// last send no key to the service.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override PrestamoActualBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<PrestamoActualBO>(this.objServiciosPrestamoActual.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override PrestamoActualBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<PrestamoActualBO>(this.objServiciosPrestamoActual.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override PrestamoActualBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The starting key is built from Original rather than from this object's current key
            // properties.
            return objGeneralBOMetodos.Deserializar<PrestamoActualBO>(this.objServiciosPrestamoActual.ObtenerSiguiente(new PK_PrestamoActualBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override PrestamoActualBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Mirrors ArmarSiguiente, sending the same Original-based key to ObtenerAnterior.
            return objGeneralBOMetodos.Deserializar<PrestamoActualBO>(this.objServiciosPrestamoActual.ObtenerAnterior(new PK_PrestamoActualBO(Original).ConvertirAXml()));
        }

        /// <summary>
        /// Insert, update and delete share this one method. It always calls Actualizar with the
        /// full object as XML, and the reply is read as a DataBaseBO.
        /// </summary>
        [DatabaseMethod("pInsertarPrestamoActual", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarPrestamoActual", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarPrestamoActual", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref PrestamoActualBO objeto)
        {
            IniServicios();
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosPrestamoActual.Actualizar(objeto.ConvertirAXml()));
            // Copies the returned DataBaseBO data into objeto; the ref parameter itself is not
            // reassigned.
            objeto.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            // Must follow the copy above; swapping the two would reset before the server's values
            // are in the object.
            objeto.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Public, unlike the other Armar methods. It passes sPrefijo unchanged to the service and
        /// returns the service's string as the next code.
        /// </summary>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            return this.objServiciosPrestamoActual.ObtenerProximoCodigo(sPrefijo);
        }
    }
}
