/*
 * Maps the SNPRESDET table to a loan header whose lines are PrestamoDetalladoRenglonBO items.
 * Every header column is kept in one UControlPrestamo instance, which ObjetoPrestamoDetallado
 * hands out. Each column property reads and writes that instance and notifies only on a real
 * change, while the computed properties count and total the loaded lines by type and paid flag.
 * Loading, navigation, saving and next-code lookup each call IniServicios for a fresh proxy and
 * exchange XML with it. ValidarRestricciones bypasses the proxy: it queries the worker's status,
 * hire date and contract fec_ult directly and returns the code of the first rule that fails.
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
    /// Objeto de negocio de la tabla SNPRESDET; sus datos los guarda el objeto de usuario UControlPrestamo que se
    /// entrega a los conceptos.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNPRESDET")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 12, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_presdet")]
    public class PrestamoDetalladoBO : TablaConRenglonesBO<PK_PrestamoDetalladoBO, PrestamoDetalladoBO, PK_PrestamoDetalladoRenglonBO, PrestamoDetalladoRenglonBO>, IPKPrestamoDetalladoBO, IPrestamoDetalladoBO
    {
        /// <summary>
        /// NonSerialized proxy, rebuilt by IniServicios at the start of each operation, so a
        /// deserialized copy still works.
        /// </summary>
        [NonSerialized]
        private PrestamoDetalladoServices.PrestamoDetallado objServiciosPrestamoDetallado;
        /// <summary>
        /// Holds all header column values. ValoresPorDefecto replaces it, which resets them
        /// together.
        /// </summary>
        private UControlPrestamo objControlPrestamo = new UControlPrestamo(true);

        public PrestamoDetalladoBO()
        {
        }

        public PrestamoDetalladoBO(PK_PrestamoDetalladoBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// co_presdet is used on insert, select and update, while co_presdetOri comes from the old
        /// object and keys update and delete.
        /// </summary>
        [DatabaseColumn("co_presdet", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("co_presdetOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public int Pk_Co_presdet
        {
            get { return this.objControlPrestamo.Pk_Co_presdet; }
            set
            {
                // Every column setter compares, stores, then notifies with its own property name,
                // so handlers already see the new value and an unchanged assignment raises
                // nothing.
                if (this.objControlPrestamo.Pk_Co_presdet != value)
                {
                    this.objControlPrestamo.Pk_Co_presdet = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_presdet"));
                }
            }
        }

        [DatabaseColumn("fecha", ColumnDomain.SmallDateTime)]
        public DateTime Fecha
        {
            get { return this.objControlPrestamo.Fecha; }
            set
            {
                if (this.objControlPrestamo.Fecha != value)
                {
                    this.objControlPrestamo.Fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }

        [DatabaseColumn("cod_emp", ColumnDomain.VarChar, Nullable = true)]
        public string Cod_Emp
        {
            get { return this.objControlPrestamo.Cod_Emp; }
            set
            {
                if (this.objControlPrestamo.Cod_Emp != value)
                {
                    this.objControlPrestamo.Cod_Emp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }

        [DatabaseColumn("fecha_pres", ColumnDomain.SmallDateTime)]
        public DateTime Fecha_Pres
        {
            get { return this.objControlPrestamo.Fecha_Pres; }
            set
            {
                if (this.objControlPrestamo.Fecha_Pres != value)
                {
                    this.objControlPrestamo.Fecha_Pres = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Pres"));
                }
            }
        }

        /// <summary>
        /// Boolean column; only a flip of the value writes and notifies.
        /// </summary>
        [DatabaseColumn("asignanomi", ColumnDomain.Boolean)]
        public bool AsignaNomi
        {
            get { return this.objControlPrestamo.AsignaNomi; }
            set
            {
                if (this.objControlPrestamo.AsignaNomi != value)
                {
                    this.objControlPrestamo.AsignaNomi = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("AsignaNomi"));
                }
            }
        }

        [DatabaseColumn("monto", ColumnDomain.Decimal)]
        public decimal Monto
        {
            get { return this.objControlPrestamo.Monto; }
            set
            {
                if (this.objControlPrestamo.Monto != value)
                {
                    this.objControlPrestamo.Monto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
                }
            }
        }

        [DatabaseColumn("frecuencia", ColumnDomain.Integer)]
        public int Frecuencia
        {
            get { return this.objControlPrestamo.Frecuencia; }
            set
            {
                if (this.objControlPrestamo.Frecuencia != value)
                {
                    this.objControlPrestamo.Frecuencia = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Frecuencia"));
                }
            }
        }

        [DatabaseColumn("interes", ColumnDomain.Decimal)]
        public decimal Interes
        {
            get { return this.objControlPrestamo.Interes; }
            set
            {
                if (this.objControlPrestamo.Interes != value)
                {
                    this.objControlPrestamo.Interes = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Interes"));
                }
            }
        }

        [DatabaseColumn("cuotas", ColumnDomain.Integer)]
        public int Cuotas
        {
            get { return this.objControlPrestamo.Cuotas; }
            set
            {
                if (this.objControlPrestamo.Cuotas != value)
                {
                    this.objControlPrestamo.Cuotas = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cuotas"));
                }
            }
        }

        [DatabaseColumn("canceladas", ColumnDomain.Integer)]
        public int Canceladas
        {
            get { return this.objControlPrestamo.Canceladas; }
            set
            {
                if (this.objControlPrestamo.Canceladas != value)
                {
                    this.objControlPrestamo.Canceladas = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Canceladas"));
                }
            }
        }

        [DatabaseColumn("montocuota", ColumnDomain.Decimal)]
        public decimal MontoCuota
        {
            get { return this.objControlPrestamo.MontoCuota; }
            set
            {
                if (this.objControlPrestamo.MontoCuota != value)
                {
                    this.objControlPrestamo.MontoCuota = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MontoCuota"));
                }
            }
        }

        [DatabaseColumn("montointeres", ColumnDomain.Decimal)]
        public decimal MontoInteres
        {
            get { return this.objControlPrestamo.MontoInteres; }
            set
            {
                if (this.objControlPrestamo.MontoInteres != value)
                {
                    this.objControlPrestamo.MontoInteres = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("MontoInteres"));
                }
            }
        }

        [DatabaseColumn("abonado", ColumnDomain.Decimal)]
        public decimal Abonado
        {
            get { return this.objControlPrestamo.Abonado; }
            set
            {
                if (this.objControlPrestamo.Abonado != value)
                {
                    this.objControlPrestamo.Abonado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Abonado"));
                }
            }
        }

        [DatabaseColumn("interespag", ColumnDomain.Decimal)]
        public decimal InteresPag
        {
            get { return this.objControlPrestamo.InteresPag; }
            set
            {
                if (this.objControlPrestamo.InteresPag != value)
                {
                    this.objControlPrestamo.InteresPag = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("InteresPag"));
                }
            }
        }

        [DatabaseColumn("saldo", ColumnDomain.Decimal)]
        public decimal Saldo
        {
            get { return this.objControlPrestamo.Saldo; }
            set
            {
                if (this.objControlPrestamo.Saldo != value)
                {
                    this.objControlPrestamo.Saldo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Saldo"));
                }
            }
        }

        [DatabaseColumn("co_tipoprest", ColumnDomain.VarChar, Nullable = true)]
        public string Co_TipoPrest
        {
            get { return this.objControlPrestamo.Co_TipoPrest; }
            set
            {
                if (this.objControlPrestamo.Co_TipoPrest != value)
                {
                    this.objControlPrestamo.Co_TipoPrest = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_TipoPrest"));
                }
            }
        }

        [DatabaseColumn("status", ColumnDomain.Boolean)]
        public bool Status
        {
            get { return this.objControlPrestamo.Status; }
            set
            {
                if (this.objControlPrestamo.Status != value)
                {
                    this.objControlPrestamo.Status = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Status"));
                }
            }
        }

        /// <summary>
        /// Nullable date compared with lifted !=, so null to null is no change, while null to a
        /// date is. ValidarRestricciones reads this value.
        /// </summary>
        [DatabaseColumn("suspenfecha", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? SuspenFecha
        {
            get { return this.objControlPrestamo.SuspenFecha; }
            set
            {
                if (this.objControlPrestamo.SuspenFecha != value)
                {
                    this.objControlPrestamo.SuspenFecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("SuspenFecha"));
                }
            }
        }

        [DatabaseColumn("comentario", ColumnDomain.VarChar, Nullable = true)]
        public string Comentario
        {
            get { return this.objControlPrestamo.Comentario; }
            set
            {
                if (this.objControlPrestamo.Comentario != value)
                {
                    this.objControlPrestamo.Comentario = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comentario"));
                }
            }
        }

        [DatabaseColumn("tip_inte", ColumnDomain.Integer)]
        public int Tip_Inte
        {
            get { return this.objControlPrestamo.Tip_Inte; }
            set
            {
                if (this.objControlPrestamo.Tip_Inte != value)
                {
                    this.objControlPrestamo.Tip_Inte = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tip_Inte"));
                }
            }
        }

        [DatabaseColumn("neto", ColumnDomain.Decimal)]
        public decimal Neto
        {
            get { return this.objControlPrestamo.Neto; }
            set
            {
                if (this.objControlPrestamo.Neto != value)
                {
                    this.objControlPrestamo.Neto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Neto"));
                }
            }
        }

        public int CantidadAbonosEnLista
        {
            // Counts only lines typed Abono, paid or not, among those currently in
            // Renglones.lista. With no Renglones object the result is 0 instead of an exception.
            get { return Renglones == null ? 0 : Renglones.lista.Count(r => r.Tipo == UControlPrestamoCuota.TipoRenglonPrestamo.Abono); }
        }

        public int CantidadAbonosCanceladosEnLista
        {
            // Same filter plus Pagado: three Abono lines of which one is paid give 3 above and 1
            // here.
            get { return Renglones == null ? 0 : Renglones.lista.Count(r => r.Tipo == UControlPrestamoCuota.TipoRenglonPrestamo.Abono && r.Pagado); }
        }

        public int CantidadCuotasEnLista
        {
            // Cuota counterpart of CantidadAbonosEnLista; Abono lines are not counted.
            get { return Renglones == null ? 0 : Renglones.lista.Count(r => r.Tipo == UControlPrestamoCuota.TipoRenglonPrestamo.Cuota); }
        }

        public int CantidadCuotasCanceladasEnLista
        {
            get { return Renglones == null ? 0 : Renglones.lista.Count(r => r.Tipo == UControlPrestamoCuota.TipoRenglonPrestamo.Cuota && r.Pagado); }
        }

        public DateTime? FechaUltimaCuotaCancelada
        {
            // The cast to DateTime? makes Max return null instead of throwing when there is no
            // paid Cuota line. Otherwise the result is the latest FechaVencimiento among paid
            // cuotas, whatever their order in the list.
            get { return Renglones == null ? null : Renglones.lista.Where(r => r.Tipo == UControlPrestamoCuota.TipoRenglonPrestamo.Cuota && r.Pagado).Select(r => (DateTime?)r.FechaVencimiento).Max(); }
        }

        public decimal SaldoCapital
        {
            // Subtracts the Amortizacion of every paid line of either type from Monto. With Monto
            // 1000 and paid lines amortizing 100 and 150 the result is 750. With no lines, or none
            // paid, the sum is 0 and Monto comes back whole.
            get { return Renglones == null ? Monto : Monto - Renglones.lista.Where(r => r.Pagado).Sum(r => r.Amortizacion); }
        }

        public UControlPrestamo ObjetoPrestamoDetallado()
        {
            // Returns the live backing instance; edits through it skip the setters and their
            // notifications.
            return this.objControlPrestamo;
        }

        public override void ValoresPorDefecto()
        {
            // Swapping the instance clears every header value at once, before the base defaults
            // run.
            this.objControlPrestamo = new UControlPrestamo(true);
            base.ValoresPorDefecto();
        }

        public override PK_PrestamoDetalladoBO ObtenerPk()
        {
            return new PK_PrestamoDetalladoBO(this);
        }

        public override void ArmarEventosAlAgregar_ListaRenglones(PrestamoDetalladoRenglonBO objeto, bool bSumaMonto)
        {
            // Routes each added line's eventRenglonCambio to this header's
            // EventHandlerOnPropertyChanged, so a line edit is handled as a header change.
            objeto.eventRenglonCambio += new EventHandler(this.EventHandlerOnPropertyChanged);
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A fresh proxy is built on each call, and the token below is rebuilt from
            // DrararaBO.Instancia every time.
            this.objServiciosPrestamoDetallado = new PrestamoDetalladoServices.PrestamoDetallado();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosPrestamoDetallado.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // Convert.ToInt32 yields 0 when TiempoEspera is absent and throws FormatException when
            // it is not numeric.
            this.objServiciosPrestamoDetallado.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarPrestamoDetallado", TipoOperacion = Buscar)]
        protected override PrestamoDetalladoBO ArmarObtenerObjeto(PK_PrestamoDetalladoBO objPk)
        {
            IniServicios();
            // Returns a deserialized PrestamoDetalladoBO built from the service reply; this object
            // is not changed.
            return objGeneralBOMetodos.Deserializar<PrestamoDetalladoBO>(this.objServiciosPrestamoDetallado.ObtenerObjeto(objPk.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override PrestamoDetalladoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<PrestamoDetalladoBO>(this.objServiciosPrestamoDetallado.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override PrestamoDetalladoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<PrestamoDetalladoBO>(this.objServiciosPrestamoDetallado.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override PrestamoDetalladoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Next and previous both send a key built from Original, not from this object's
            // current key property.
            return objGeneralBOMetodos.Deserializar<PrestamoDetalladoBO>(this.objServiciosPrestamoDetallado.ObtenerSiguiente(new PK_PrestamoDetalladoBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override PrestamoDetalladoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<PrestamoDetalladoBO>(this.objServiciosPrestamoDetallado.ObtenerAnterior(new PK_PrestamoDetalladoBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarPrestamoDetallado", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarPrestamoDetallado", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarPrestamoDetallado", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref PrestamoDetalladoBO objeto)
        {
            IniServicios();
            // One path for insert, update and delete: the full object goes out as XML and a
            // DataBaseBO comes back.
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosPrestamoDetallado.Actualizar(objeto.ConvertirAXml()));
            objeto.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            // Kept after the copy so the reset happens once the server's values are in the object.
            objeto.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Restricciones del préstamo con su trabajador (ProfitPlusBOR, al guardar): 1 su status no es A, PL ni O
        /// (inactivo, parcialmente liquidado o liquidado); 2 Fecha_Pres anterior a su ingreso; 3 SuspenFecha anterior al
        /// último cierre (fec_ult) de su contrato; 0 ninguna. En el servidor (bEsServidor) consulta con el token dado.
        /// </summary>
        public int ValidarRestricciones(DrararaTokenBO objDrararaTokenBO, bool bEsServidor)
        {
            // Runs SQL directly through a GenericoBO instead of the PrestamoDetallado proxy.
            GenericoBO objGenerico = new GenericoBO();
            // The passed token is used only when bEsServidor is true; otherwise TokenActual is set
            // to null.
            objGenerico.TokenActual = bEsServidor ? objDrararaTokenBO : null;
            // Uses sp_executesql with @sCod_Emp declared char(17) and bound as a parameter, so
            // Cod_Emp is never spliced into the statement text. The left join keeps the worker row
            // even without a matching contract, leaving fec_ult NULL.
            System.Data.DataTable dt = objGenerico.EjecutarSpDataSet("sp_executesql",
                new ParametroSql("@stmt", "select e.status, e.fecha_ing, c.fec_ult from snemple e left join sncont c on c.co_cont = e.co_cont where e.cod_emp = @sCod_Emp"),
                new ParametroSql("@params", "@sCod_Emp char(17)"),
                new ParametroSql("@sCod_Emp", Cod_Emp)).Tables[0];
            // An unknown worker code yields no rows and returns 0, so a missing worker is not
            // reported as a restriction.
            if (dt.Rows.Count == 0)
                return 0;
            // Only the first row is checked if more than one comes back.
            System.Data.DataRow dr = dt.Rows[0];
            // Checks run in order, and the first failure wins, so a bad status returns 1 even if
            // the dates would also fail. The status is trimmed first, so "A " passes, while the
            // array lookup is case-sensitive, so "a" returns 1.
            if (!new[] { "A", "PL", "O" }.Contains(dr["status"].ToString().Trim()))
                return 1;
            // Strictly earlier only: a loan dated on the hire day itself passes, and one dated a
            // day before returns 2.
            if (Fecha_Pres < (DateTime)dr["fecha_ing"])
                return 2;
            // Skipped when the loan has no SuspenFecha or the contract date is NULL (read as
            // DBNull). A suspension falling on the fec_ult day itself passes.
            if (SuspenFecha != null && dr["fec_ult"] != DBNull.Value && SuspenFecha < (DateTime)dr["fec_ult"])
                return 3;
            return 0;
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // Passes sPrefijo unchanged to the service and returns its string as the next code.
            return this.objServiciosPrestamoDetallado.ObtenerProximoCodigo(sPrefijo);
        }
    }
}
