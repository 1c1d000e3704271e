/*
 * Maps one installment row of a detailed loan to the SNREN_PD table, keeping every column value
 * inside a single UControlPrestamoCuota instance rather than in fields of its own. Each mapped
 * property reads from and writes to that instance, and a setter acts only when the value changes.
 * On a change it notifies the parent through RenglonCambio and then raises OnPropertyChanged.
 * ObjetoPrestamoDetalladoRenglon hands out that same instance. ValoresPorDefecto swaps in a fresh
 * instance before the base reset runs, and AsignarPkPadre copies the parent loan key into the row.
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
    /// Objeto de negocio de la tabla SNREN_PD; sus datos los guarda el objeto de usuario UControlPrestamoCuota que se
    /// entrega a los conceptos.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNREN_PD")]
    public class PrestamoDetalladoRenglonBO : RenglonesBO<PK_PrestamoDetalladoRenglonBO, PrestamoDetalladoRenglonBO>, IPKPrestamoDetalladoRenglonBO, IPrestamoDetalladoRenglonBO
    {
        /// <summary>
        /// Single store for all column values; field initializers run before the base constructor,
        /// so this exists when the base constructor calls the ValoresPorDefecto override.
        /// </summary>
        private UControlPrestamoCuota objControlPrestamoCuota = new UControlPrestamoCuota(true);

        public PrestamoDetalladoRenglonBO()
        {
        }

        public PrestamoDetalladoRenglonBO(PK_PrestamoDetalladoRenglonBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// The key maps to two columns: co_presdet for insert, select and update, and
        /// co_presdetOri, marked GetObjectOld, for update and delete.
        /// </summary>
        [DatabaseColumn("co_presdet", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("co_presdetOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public int Pk_Co_presdet
        {
            get { return this.objControlPrestamoCuota.Pk_Co_presdet; }
            set
            {
                // Assigning the current value returns here, so no events fire and the row is not
                // marked as changed.
                if (this.objControlPrestamoCuota.Pk_Co_presdet != value)
                {
                    this.objControlPrestamoCuota.Pk_Co_presdet = value;
                    // The parent is notified only when something has subscribed to
                    // eventRenglonCambio; OnPropertyChanged on the next line runs in either case.
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Pk_Co_presdet"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_presdet"));
                }
            }
        }

        [DatabaseColumn("fechavencimiento", ColumnDomain.SmallDateTime)]
        public DateTime FechaVencimiento
        {
            get { return this.objControlPrestamoCuota.FechaVencimiento; }
            set
            {
                if (this.objControlPrestamoCuota.FechaVencimiento != value)
                {
                    this.objControlPrestamoCuota.FechaVencimiento = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("FechaVencimiento"));
                    OnPropertyChanged(new PropertyChangedEventArgs("FechaVencimiento"));
                }
            }
        }

        [DatabaseColumn("capital", ColumnDomain.Decimal)]
        public decimal Capital
        {
            get { return this.objControlPrestamoCuota.Capital; }
            set
            {
                if (this.objControlPrestamoCuota.Capital != value)
                {
                    this.objControlPrestamoCuota.Capital = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Capital"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Capital"));
                }
            }
        }

        [DatabaseColumn("valorcuota", ColumnDomain.Decimal)]
        public decimal ValorCuota
        {
            get { return this.objControlPrestamoCuota.ValorCuota; }
            set
            {
                if (this.objControlPrestamoCuota.ValorCuota != value)
                {
                    this.objControlPrestamoCuota.ValorCuota = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("ValorCuota"));
                    OnPropertyChanged(new PropertyChangedEventArgs("ValorCuota"));
                }
            }
        }

        [DatabaseColumn("amortizacion", ColumnDomain.Decimal)]
        public decimal Amortizacion
        {
            get { return this.objControlPrestamoCuota.Amortizacion; }
            set
            {
                if (this.objControlPrestamoCuota.Amortizacion != value)
                {
                    this.objControlPrestamoCuota.Amortizacion = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Amortizacion"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Amortizacion"));
                }
            }
        }

        [DatabaseColumn("montointeres", ColumnDomain.Decimal)]
        public decimal MontoInteres
        {
            get { return this.objControlPrestamoCuota.MontoInteres; }
            set
            {
                if (this.objControlPrestamoCuota.MontoInteres != value)
                {
                    this.objControlPrestamoCuota.MontoInteres = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("MontoInteres"));
                    OnPropertyChanged(new PropertyChangedEventArgs("MontoInteres"));
                }
            }
        }

        /// <summary>
        /// Both receipt columns are nullable. String != compares text, so setting the same text, or
        /// null over null, raises no events.
        /// </summary>
        [DatabaseColumn("numerorecibo", ColumnDomain.VarChar, Nullable = true)]
        public string NumeroRecibo
        {
            get { return this.objControlPrestamoCuota.NumeroRecibo; }
            set
            {
                if (this.objControlPrestamoCuota.NumeroRecibo != value)
                {
                    this.objControlPrestamoCuota.NumeroRecibo = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("NumeroRecibo"));
                    OnPropertyChanged(new PropertyChangedEventArgs("NumeroRecibo"));
                }
            }
        }

        [DatabaseColumn("inforecibo", ColumnDomain.VarChar, Nullable = true)]
        public string InfoRecibo
        {
            get { return this.objControlPrestamoCuota.InfoRecibo; }
            set
            {
                if (this.objControlPrestamoCuota.InfoRecibo != value)
                {
                    this.objControlPrestamoCuota.InfoRecibo = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("InfoRecibo"));
                    OnPropertyChanged(new PropertyChangedEventArgs("InfoRecibo"));
                }
            }
        }

        [DatabaseColumn("pagado", ColumnDomain.Boolean)]
        public bool Pagado
        {
            get { return this.objControlPrestamoCuota.Pagado; }
            set
            {
                if (this.objControlPrestamoCuota.Pagado != value)
                {
                    this.objControlPrestamoCuota.Pagado = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Pagado"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pagado"));
                }
            }
        }

        /// <summary>
        /// The enum value is stored in an Integer column.
        /// </summary>
        [DatabaseColumn("tipo", ColumnDomain.Integer)]
        public UControlPrestamoCuota.TipoRenglonPrestamo Tipo
        {
            get { return this.objControlPrestamoCuota.Tipo; }
            set
            {
                if (this.objControlPrestamoCuota.Tipo != value)
                {
                    this.objControlPrestamoCuota.Tipo = value;
                    if (eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Tipo"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo"));
                }
            }
        }

        /// <summary>
        /// Read-only and without a DatabaseColumn attribute, unlike the other properties; its value
        /// comes straight from the shared instance.
        /// </summary>
        public decimal Saldo
        {
            get { return objControlPrestamoCuota.Saldo; }
        }

        /// <summary>
        /// Returns the live instance rather than a copy, so writes made through it change this row
        /// without passing through the setters and raise no change events.
        /// </summary>
        public UControlPrestamoCuota ObjetoPrestamoDetalladoRenglon()
        {
            return this.objControlPrestamoCuota;
        }

        public override void ValoresPorDefecto()
        {
            // Replaced before base.ValoresPorDefecto because the base reset stores a
            // MemberwiseClone as Original. That shallow copy then refers to this new instance.
            this.objControlPrestamoCuota = new UControlPrestamoCuota(true);
            base.ValoresPorDefecto();
        }

        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // ObjPkPadre must be a PK_PrestamoDetalladoBO: any other type throws
            // InvalidCastException, and null throws NullReferenceException. Copying the parent's
            // Pk_Co_presdet first ties the row to its loan, and goes through the setter, so a
            // different value raises change events before the base assignment runs.
            this.Pk_Co_presdet = ((PK_PrestamoDetalladoBO)ObjPkPadre).Pk_Co_presdet;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        /// <summary>
        /// No checks are made for this row type, so the call returns without effect.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
