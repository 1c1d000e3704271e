/*
 * Represents one line linking a sale giro to a document. `Pk_Co_Giro`, `Co_Tipo_Doc`, `Nro_Doc`
 * and `Monto_Abonado` notify in two steps when changed: first the parent's "Renglones" handler
 * (only if one is attached), then their own property name. Columns marked `CRUD = Buscar` (saldo,
 * currency, dates, rate) are only filled by searches. Serialization is custom: every public
 * property except `EventRenglonCambio` is written and read back by name through reflection, so
 * adding a public property adds a serialized entry.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.ServiceModel;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que guarda todos los datos de los giros de cobranzas seleccionados en 
    /// el momento de registrar una cobranza asociandolo a los datos del deposito
    /// </summary>
    [Serializable]
    [DatabaseTable("saGiroVentaReng")]
    public class GiroVentaRenglonBO : RenglonesBO, IGiroVentaRenglonBO     
    {
        #region variables locales

        private string _pkCoGiro;
        private string _coTipoDoc;
        private string _nroDoc;
        private decimal _montCob;
        private string _disCen;
        private DateTime _fecCom;
        private int _numCom;
        private decimal _tasa;
        private decimal _montoAbonado;
        /// <summary>
        /// The sign starts as '+'. The constructors never reset it, so deserialization or the
        /// setter are the only ways it changes.
        /// </summary>
        private char _signoVsTipo = '+';
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor vacio de la clase GiroVentaRenglonBO
        /// </summary>
        public GiroVentaRenglonBO()
        {
            this._pkCoGiro = String.Empty;
            this._coTipoDoc = String.Empty;
            this._nroDoc = String.Empty;
            this._montCob = 0;
            // `Tasa` starts at 1, while the amount fields start at 0.
            this._tasa = 1;
            this._montoAbonado = 0;            
        }
        /// <summary>
        /// Constructor de la clase GiroVentaRenglonBO enviando como parametro un objeto del tipo 
        /// IPKDepositoBancoRenglonBO
        /// </summary>
        /// <param name="objGiroVentaRenglonBO">Objeto del tipo IPKDepositoBancoRenglonBO</param>
        public GiroVentaRenglonBO(IPKDepositoBancoRenglonBO objGiroVentaRenglonBO): this()
        {
            // Chaining to `this()` applies the defaults first. Values copied from the key object
            // then overwrite them.
            this.ActualizarObjetoBaseDesdeObjeto<IPKDepositoBancoRenglonBO>(objGiroVentaRenglonBO);
        }
        #endregion
        
        #region propiedaes publicas
        /// <summary>
        /// As in other business objects, `Co_Giro` carries the current key. `Co_GiroOri`, flagged
        /// `GetObjectOld`, carries the original key for update and delete.
        /// </summary>
        [DatabaseColumn("Co_Giro", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_GiroOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Giro
        {
            get { return this._pkCoGiro; }
            set
            {
                if (this._pkCoGiro != value) 
                {
                    this._pkCoGiro = value;
                    // The parent is told that "Renglones" changed before this property's own
                    // notification fires. The null check skips the parent call when no handler is
                    // attached.
                    if (this._eventRenglonCambio != null) this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Giro"));                
                }
            }
        }
        [DatabaseColumn("Co_Tipo_Doc", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Tipo_Doc   
        {
            get { return this._coTipoDoc;}
            set
            {
                if (this._coTipoDoc!=value)
                {
                    this._coTipoDoc = value;
                    if (this._eventRenglonCambio !=null) this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Tipo_Doc"));
                }
            }
        }
        [DatabaseColumn("Nro_Doc", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Nro_Doc
        {
            get { return this._nroDoc; }
            set
            {
                if (this._nroDoc != value)
                {
                    this._nroDoc = value;
                    if (this._eventRenglonCambio != null) this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Doc"));
                }
            }
        }

        /// <summary>
        /// `Mont_Cob` maps to the `saldo` column and is filled only on search. The amount stored on
        /// create lives in `Monto_Abonado` below.
        /// </summary>
        [DatabaseColumn("saldo", ColumnDomain.Decimal, CRUD = Buscar)]
        public decimal Mont_Cob { get; set; }

        [DatabaseColumn("Co_Mone", ColumnDomain.VarChar, CRUD = Buscar)]
        public string Co_Mone { get; set; }

        /// <summary>
        /// Has no column attribute, so the mapping never fills it.
        /// </summary>
        public decimal Saldo_Pendiente { get; set; }

        /// <summary>
        /// `Monto_Abonado` maps to the column named `Monto_Cob`. Don't confuse it with the property
        /// `Mont_Cob`, which maps to `saldo`.
        /// </summary>
        [DatabaseColumn("Monto_Cob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Abonado
        {
            get { return this._montoAbonado; }
            set
            {
                if (this._montoAbonado != value)
                {
                    this._montoAbonado = value;
                    if (this._eventRenglonCambio != null) this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Abonado"));
                }
            }
        }

        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, CRUD = Buscar)]
        public DateTime FechaEmis { get; set; }

        /// <summary>
        /// Plain storage with no change check and no notification.
        /// </summary>
        public char SignoVsTipo
        {
            get { return this._signoVsTipo; }
            set { this._signoVsTipo = value; }
        }

        /// <summary>
        /// The rate is filled on search only. Its setter stores unconditionally and raises no
        /// event.
        /// </summary>
        [DatabaseColumn("Tasa", ColumnDomain.Decimal, Nullable=false, CRUD=Buscar)]
        public decimal Tasa
        {
            get { return this._tasa; }
            set { this._tasa = value;}
        }

        [DatabaseColumn("Fec_Venc", ColumnDomain.DateTime, CRUD = Buscar)]
        public DateTime FechaVencDocumento { get; set; }

        /// <summary>
        /// These giro detail values have no column attributes and raise no notifications.
        /// </summary>
        public decimal NroGiro { get; set; }

        public decimal MontoGiro { get; set; }

        public decimal MontoInteres { get; set; }

        public decimal Capital { get; set; }

        public decimal Amortizacion { get; set; }

        public string TipoGiro { get; set; }

        public DateTime FechaVencGiro { get; set;}

        #endregion

        #region metodos publicos
        /// <summary>
        /// Validacion del renglon; no realiza ninguna accion para los giros de venta
        /// </summary>
        /// <param name="objPadre">Objeto del giro de cobranza al que se le asocia el renglon</param>
        /// <param name="iOriComprobante">tipo de comprobante que esta instaciando el renglon</param>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
            
        }
        #endregion

        #region metodos de interfaz

        /// <summary>
        /// Walks all public properties by reflection, skipping only the one named
        /// `EventRenglonCambio`, and stores each getter's value under the property name. Each
        /// property value must itself be serializable for the write to succeed.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            foreach (var propertyInfo in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                info.AddValue(propertyInfo.Name, propertyInfo.GetValue(this, null));
            }
        }
        #endregion

        #region constructor protegido
        /// <summary>
        /// Constructor protegido de la clase
        /// </summary>
        /// <param name="info">datos de seralizacion</param>
        /// <param name="context">contexto de la seralizacion</param>
        protected GiroVentaRenglonBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)            
        {

            // Restores each public property, except `EventRenglonCambio`, from the entry with its
            // name and type. `SerializationInfo.GetValue` throws if an entry is missing. This
            // constructor does not call `this()`, so the stored values replace the defaults rather
            // than being applied after them.
            foreach (var propertyInfo in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                propertyInfo.SetValue(this, info.GetValue(propertyInfo.Name, propertyInfo.PropertyType), null);
            }
        }
        #endregion

        #region IManejoInfContableBO Members

        /// <summary>
        /// `Dis_Cen`, `FecCom` and `NumCom` are plain stored values with no column mapping and no
        /// change notification.
        /// </summary>
        public string Dis_Cen
        {
            get
            {
                return this._disCen;
            }
            set
            {
                this._disCen = value;
            }
        }

        public DateTime FecCom
        {
            get
            {
                return this._fecCom;
            }
            set
            {
                this._fecCom = value;
            }
        }

        public int NumCom
        {
            get
            {
                return this._numCom;
            }
            set
            {
                this._numCom = value;
            }
        }

        #endregion
    }
}
