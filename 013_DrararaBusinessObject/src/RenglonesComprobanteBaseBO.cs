using System;
using System.Data.SqlClient;
using Drarara.Exceptions.Business;
using Drarara.BusinessObject;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Drarara.BusinessObject
{
    /// <summary>
    /// Base for voucher lines. Through the setters, a line carries its amount on one side only: a
    /// non-zero debit clears the credit and the reverse. Every editable field reports changes
    /// through both PropertyChanged and RenglonCambio.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class RenglonesComprobanteBaseBO<PK, OBJ> : RenglonesBO<PK, OBJ> 
        where PK : ProfitPlusPkBaseBO<PK>, new()
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
    {
        /// <summary>
        /// Monto en el haber asociado a esta línea del comprobante
        /// </summary>
        protected decimal monto_h;

        /// <summary>
        /// Monto en el debe asociado a esta línea del comprobante
        /// </summary>
        protected decimal monto_d;

        /// <summary>
        /// Descripción de esta línea del comprobante
        /// </summary>
        protected string descri;

        /// <summary>
        /// Documento de referencia de esta línea del comprobante
        /// </summary>
        protected string doc_ref;

        /// <summary>
        /// Código de cuenta afectada en esta línea del comprobante
        /// </summary>
        protected string co_cue;

        /// <summary>
        /// Descripción de la cuenta afectada en esta línea del comprobante
        /// </summary>
        protected string des_cue;

        /// <summary>
        /// Código del centro afectado en esta línea del comprobante
        /// </summary>
        protected string co_cen;

        /// <summary>
        /// Código de la moneda utilizada en esta línea del comprobante
        /// </summary>
        protected string co_mone;

        /// <summary>
        /// Tasa de la moneda utilizada en esta línea del comprobante
        /// </summary>
        protected decimal tasa;

        /// <summary>
        /// Tipo de documento de referencia utilizado en esta línea del comprobante
        /// </summary>
        protected string tipo_doc;

        /// <summary>
        /// Código de auxiliar utilizado en esta línea del comprobante
        /// </summary>
        protected string co_aux;

        /// <summary>
        /// Código adicional uno utilizado en esta línea del comprobante
        /// </summary>
        protected string co_adi;

        /// <summary>
        /// Código adicional dos utilizado en esta línea del comprobante
        /// </summary>
        protected string co_adi2;

        /// <summary>
        /// Código adicional tres utilizado en esta línea del comprobante
        /// </summary>
        protected string co_adi3;

        /// <summary>
        /// Centro de Gasto
        /// </summary>
        protected string cu_gasto;

        protected string des_cue_padre;

        /// <summary>
        /// The explicit add and remove accessors route subscriptions to these private delegates.
        /// Null means nobody has subscribed, and each setter checks for it before raising.
        /// </summary>
        private EventHandler DMontoDebeCambio = null;

        private EventHandler DMontoHaberCambio = null;

        /// <summary>
        /// Raised with the name "Renglones" for any edit to an editable field, so one subscription
        /// follows all edits of the line. Des_Cue and Des_Cue_Padre never raise it.
        /// </summary>
        private EventHandler DRenglonCambio = null;

        /// <summary>
        /// Códigos de evento de los renglones no válidos, como los mensajes SE20RECO01 a SE20RECO06.
        /// </summary>
        public enum CodigoExcepcion
        {
            RenglonComproNoTieneMoneda = 1,
            RenglonComproNoTieneCuenta = 2,
            RenglonComproNoTieneCentro = 3,
            RenglonComproExcepcionOtros = 5,
            RenglonComproNoTieneNumero = 6
        }

        /// <summary>
        /// Constructor por defecto de la clase
        /// </summary>
        public RenglonesComprobanteBaseBO()
            : base()
        { }

        /// <summary>
        /// Inicializa la clase a partir de su clave primaria
        /// </summary>
        /// <param name="objPk"></param>
        public RenglonesComprobanteBaseBO(PK objPk)
            : base(objPk)
        { }

        /// <summary>
        /// Cuando el monto en el debe cambia se dispara este evento
        /// </summary>
        public event EventHandler MontoDebeCambio
        {
            add { DMontoDebeCambio += value; }
            remove { DMontoDebeCambio -= value; }
        }

        /// <summary>
        /// Cuando el monto en el haber cambia se dispara este evento
        /// </summary>
        public event EventHandler MontoHaberCambio
        {
            add { DMontoHaberCambio += value; }
            remove { DMontoHaberCambio -= value; }
        }

        /// <summary>
        /// Cuando uno de los renglones cambia se lanza este evento
        /// </summary>
        public event EventHandler RenglonCambio
        {
            add { DRenglonCambio += value; }
            remove { DRenglonCambio -= value; }
        }

        /// <summary>
        /// Propiedad que define el monto en el haber asociado a esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("MONTO_H", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_H
        {
            get { return this.monto_h; }
            set
            {
                if (monto_h != value)
                {
                    // MontoHaberCambio fires before the field changes. A handler reading Monto_H
                    // still sees the old amount and gets the new one from the event arguments.
                    if (this.DMontoHaberCambio != null)
                        this.DMontoHaberCambio(this, new EventoBO.CambioMontoEventArgs(value));
 
                    monto_h = value;
                    // Only a non-zero credit clears the debit. Setting zero leaves the debit
                    // alone, so both sides may be zero. The nested call assigns zero, so it cannot
                    // bounce back here. Example: with Monto_D at 50, setting Monto_H to 30 raises
                    // MontoHaberCambio(30) and stores 30. Monto_D then goes to 0 with its own
                    // events, and only afterwards are RenglonCambio and PropertyChanged raised for
                    // Monto_H.
                    if (value != 0)
                        Monto_D = 0;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_H"));
                }
            }
        }

      
        /// <summary>
        /// Propiedad que define el monto en el debe asociado a esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("MONTO_D", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Monto_D
        {
            get { return monto_d; }
            set
            {
                if (monto_d != value)
                {
                    // Same ordering as Monto_H: MontoDebeCambio sees the old debit through the
                    // property and the new one in the arguments.
                    if (this.DMontoDebeCambio != null)
                        this.DMontoDebeCambio(this, new EventoBO.CambioMontoEventArgs(value));
                    monto_d = value;
                    // A non-zero debit clears the credit through the Monto_H setter. Its events
                    // fire before this setter's RenglonCambio and Monto_D notification.
                    if (value != 0)
                        Monto_H = 0;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto_D"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define la descripción de esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("DESCRI", DatabaseTableATR.ColumnDomain.VarChar, Size = 180, Nullable = true)]
        public string Descri
        {
            get { return descri; }
            set
            {
                // This is the pattern shared by the editable setters. Assigning an equal value
                // does nothing. Otherwise the field is stored first, then RenglonCambio is raised,
                // then PropertyChanged. Strings compare by value, so replacing null with an empty
                // string still counts as a change.
                if (descri != value)
                {
                    descri = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Descri"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el documento de referencia de esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("DOCREF", DatabaseTableATR.ColumnDomain.Char, Size = 20, Nullable = true)]
        public string Doc_Ref
        {
            get { return doc_ref; }
            set
            {
                if (doc_ref != value)
                {
                    doc_ref = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Doc_Ref"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el código de cuenta afectada en esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_CUE", DatabaseTableATR.ColumnDomain.Char, Size = 20)]
        public string Co_Cue
        {
            get { return co_cue; }
            set
            {       
                 if (co_cue != value)
                 {
                   co_cue = value;
                   if (this.DRenglonCambio != null)
                       this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cue"));
                    // The account lookup runs after the change notifications. It runs only for a
                    // non-empty code, only when Estado is Modificado, and only when
                    // Desactivar_OnPropertyChanged is false. Clearing the code never triggers it.
                    if (!string.IsNullOrEmpty(value) && this.Estado == GeneralBO.Estado.Modificado && !Desactivar_OnPropertyChanged )
                        AsignarValoresDeCuentaARenglon();
                }                             
            }
        }

        /// <summary>
        /// Propiedad que define el código de cuenta afectada en esta línea del comprobante
        /// </summary>
        public void SCo_Cue(string value, DrararaTokenBO objDrararaTokenBO, bool pIsCliente)
        {
            // Same steps as the Co_Cue setter, but it writes the field directly. It then calls the
            // lookup overload that takes the token and client flag instead of the parameterless
            // one.
            if (co_cue != value)
            {
                co_cue = value;
                if (this.DRenglonCambio != null)
                    this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Cue"));
                if (!string.IsNullOrEmpty(value) && this.Estado == GeneralBO.Estado.Modificado && !Desactivar_OnPropertyChanged)
                    AsignarValoresDeCuentaARenglon(objDrararaTokenBO, pIsCliente);
            }
        }

        /// <summary>
        /// Propiedad que define el código de cuenta afectada en esta línea del comprobante
        /// </summary>
        public void SCo_CueValuacion(string value, string co_act, DrararaTokenBO objDrararaTokenBO, bool pIsCliente)
        {
            // Like SCo_Cue, but the lookup goes to the valuation overload together with co_act.
            if (co_cue != value)
            {
                co_cue = value;
                if (this.DRenglonCambio != null)
                    this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Cue"));
                if (!string.IsNullOrEmpty(value) && this.Estado == GeneralBO.Estado.Modificado && !Desactivar_OnPropertyChanged)
                    AsignarValoresDeCuentaARenglonValuacion(co_act, objDrararaTokenBO, pIsCliente);
            }
        }

        /// <summary>
        /// Propiedad que define la descripción de la cuenta afectada en esta línea del comprobante
        /// Por ahora no se trabaja sin embargo se deja disponible por si el negocio requiere de un 
        /// uso futuro que no se haya detectado aún
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("DES_CUE", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, CRUD = DatabaseTableATR.Read)]
        public string Des_Cue
        {
            get { return des_cue; }
            set 
            {
                // Only PropertyChanged is raised here, with no RenglonCambio. The column is mapped
                // for Read only, so this value is not written on insert or update.
                if (des_cue != value)
                {
                    des_cue = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Cue"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el código de centro afectado en esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_CEN", DatabaseTableATR.ColumnDomain.Char, Size = 6)]
        public string Co_Cen
        {
            get { return co_cen; }
            set
            {
                if (co_cen != value)
                {
                    co_cen = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cen"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el código de la moneda afectada en esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_MONE", DatabaseTableATR.ColumnDomain.Char, Size = 6)]
        public string Co_Mone
        {
            get { return co_mone; }
            set
            {
                if (co_mone != value)
                {
                    co_mone = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define la tasa de la moneda utilizada en el renglon de comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("TASA", DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Tasa
        {
            get { return tasa; }
            set
            {
                if (tasa != value)
                {
                    tasa = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el tipo de documento de referencia para el renglon del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("TIPO_DOC", DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Tipo_Doc
        {
            get { return tipo_doc; }
            set
            {
                if (tipo_doc != value)
                {
                    tipo_doc = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Doc"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el código del auxiliar utilizado en esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_AUX", DatabaseTableATR.ColumnDomain.Char, Size = 20, Nullable = true)]
        public string Co_Aux
        {
            get { return co_aux; }
            set
            {
                if (co_aux != value)
                {
                    co_aux = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Aux"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el código del adicional uno utilizado en esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_ADI", DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Adi
        {
            get { return co_adi; }
            set
            {
                if (co_adi != value)
                {
                    co_adi = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Adi"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el código del adicional dos utilizado en esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_ADI2", DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Adi2
        {
            get { return co_adi2; }
            set
            {
                if (co_adi2 != value)
                {
                    co_adi2 = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Adi2"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el código del adicional tres utilizado en esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_ADI3", DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Adi3
        {
            get { return co_adi3; }
            set
            {
                if (co_adi3 != value)
                {
                    co_adi3 = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Adi3"));
                }
            }
        }

        /// <summary>
        /// Propiedad que define el Centro de Gasto de esta línea del comprobante
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CU_GASTO", DatabaseTableATR.ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Cu_Gasto
        {
            get { return cu_gasto; }
            set
            {
                if (cu_gasto != value)
                {
                    cu_gasto = value;
                    if (this.DRenglonCambio != null)
                        this.DRenglonCambio(this, new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Cu_Gasto"));
                }
            }
        }

        [DatabaseTableATR.DatabaseColumn("DES_CUEPADRE", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true, CRUD = DatabaseTableATR.Read)]
        public string Des_Cue_Padre
        {
            get
            {                
                return des_cue_padre;                
            }
            // No change check and no notification: assigning this value raises no events.
            set
            {
                des_cue_padre = value;
            }
        }

        /// <summary>
        /// Le da un valor por defecto a cada propiedad del renglon
        /// </summary>
        public override void ValoresPorDefecto()
        {

            // These assignments go through the setters, so events fire for every value that
            // actually changes. This includes MontoDebeCambio or MontoHaberCambio when an amount
            // was non-zero.
            Monto_D = 0;

            Monto_H = 0;

            Descri = string.Empty;
            Doc_Ref = string.Empty;
            // An empty code does not start the account lookup.
            Co_Cue = string.Empty;
            Des_Cue = string.Empty;
            Co_Cen = string.Empty;
            Co_Mone = string.Empty;
            
            // A rate of 1 lets a fresh line pass the Tasa > 0 check in RenglonValido.
            Tasa = 1;

            Tipo_Doc = string.Empty;
            Co_Aux = string.Empty;
            Co_Adi = string.Empty;
            Co_Adi2 = string.Empty;
            Co_Adi3 = string.Empty;
            Cu_Gasto = string.Empty;
            Des_Cue_Padre = string.Empty;
            Revisado = ' ';
            Trasnfe = ' ';
            Actualizado = false;
            // The base defaults run last, so any member the base also sets ends with the base
            // value.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Asigna el valor de los campos de la cuenta que están relacionados con el renglón
        /// </summary>
        protected virtual void AsignarValoresDeCuentaARenglon()
        { }

        /// <summary>
        /// These hooks are empty here. Unless a derived class overrides them, changing the account
        /// code fills no account fields.
        /// </summary>
        protected virtual void AsignarValoresDeCuentaARenglon(DrararaTokenBO objDrararaTokenBO, bool pIsCliente)
        { }

        protected virtual void AsignarValoresDeCuentaARenglonValuacion(string co_act,DrararaTokenBO objDrararaTokenBO, bool pIsCliente)
        { }

        public override void RenglonValido(object ObjetoPadre, int iOriComprobante)
        {
            // Checks run in this order and stop at the first failure: rate, account, centre,
            // currency, then line number. A line missing several values reports only the first. A
            // rate of zero or below is rejected.
            if (Tasa <= 0)
                throw new DrararaBORenglonNoValidoException("BusinessObject", " " + GeneralBOMetodos.MensajeSistema("no tiene una tasa para la moneda asignada", "SE20RECO01"), (int)CodigoExcepcion.RenglonComproNoTieneMoneda);

            if (String.IsNullOrEmpty(Co_Cue))
                throw new DrararaBORenglonNoValidoException("BusinessObject", " " + GeneralBOMetodos.MensajeSistema("no tiene una cuenta asignada", "SE20RECO02"), (int)CodigoExcepcion.RenglonComproNoTieneCuenta);

            if (String.IsNullOrEmpty(Co_Cen))
                throw new DrararaBORenglonNoValidoException("BusinessObject", " " + GeneralBOMetodos.MensajeSistema("no tiene un centro de costo asignado", "SE20RECO03"), (int)CodigoExcepcion.RenglonComproNoTieneCentro);

            if (String.IsNullOrEmpty(Co_Mone))
                throw new DrararaBORenglonNoValidoException("BusinessObject", " " + GeneralBOMetodos.MensajeSistema("no tiene una moneda asignada", "SE20RECO05"), (int)CodigoExcepcion.RenglonComproExcepcionOtros);

            // Only zero is rejected here; any other line number passes.
            if (Pk_Reng_Num == 0)
                throw new DrararaBORenglonNoValidoException("BusinessObject", " " + GeneralBOMetodos.MensajeSistema("no tiene un número de renglón asignado", "SE20RECO06"), (int)CodigoExcepcion.RenglonComproNoTieneNumero);          

        }


    }
}
