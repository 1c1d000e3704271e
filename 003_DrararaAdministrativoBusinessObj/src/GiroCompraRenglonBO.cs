using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;
using System.ServiceModel;
using System.Reflection;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IGiroCompraRenglonBO">IGiroCompraRenglonBO</see>.
    /// </summary>
    /// <remarks></remarks>
    /// 
    [SerializableAttribute(), DatabaseTable("saGiroCompraReng")]
    public class GiroCompraRenglonBO : RenglonesBO, IGiroCompraRenglonBO, ISerializable
    {
        /// <summary>
        /// Campo para el número del giro.
        /// </summary>
        /// <remarks></remarks>
        private string _pkCoGiro;
        /// <summary>
        /// Backing fields for the draft line; _montCob is initialized but Mont_Cob is an
        /// auto-property and never uses it.
        /// </summary>
        private string _coTipoDoc;
        private string _nroDoc;
        private decimal _montCob;
        private string _disCen;
        private DateTime _fecCom;
        private int _numCom;
        /// <summary>
        /// The rate starts at 1 so a new line converts amounts one to one until a real rate is set.
        /// </summary>
        private decimal _tasa;
        private decimal _montoAbonado;
        /// <summary>
        /// Sign defaults to '+'; the setter accepts any char without validation.
        /// </summary>
        private char _signoVsTipo = '+';
        /// <summary>
        /// Constructor de la clase GiroCompraRenglonBO.
        /// </summary>
        /// <remarks></remarks>
        public GiroCompraRenglonBO()
        {
            // Strings start empty rather than null, so key and document comparisons work on a new
            // line.
            _pkCoGiro = string.Empty;
            _coTipoDoc = string.Empty;
            _nroDoc = string.Empty;
            _montCob = 0;
            _tasa = 1;
            _montoAbonado = 0 ;
        }

        /// <summary>
        /// Constructor de GiroCompraRenglonBO basado en las propiedades de la interfaz IPKDepositoBancoRenglonBO.<seealso cref="PKDepositoBancoRenglonBO"/>
        /// </summary>
        /// <param name="objGiroCompraRenglonBO"></param>
        /// <remarks></remarks>
        public GiroCompraRenglonBO(IPKDepositoBancoRenglonBO objGiroCompraRenglonBO)
            : this()
        {
            // The base copy runs after this() has set the defaults, so copied values overwrite
            // those defaults.
            ActualizarObjetoBaseDesdeObjeto<IPKDepositoBancoRenglonBO>(objGiroCompraRenglonBO);
        }

        /// <summary>
        /// Campo Co_Giro: Representa el número del giro sobre giro.
        /// </summary>
        /// <value><c>string</c></value>
        /// <returns><c>string</c></returns>
        /// <remarks></remarks>
        [DatabaseColumn("Co_Giro", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar),
        DatabaseColumn("Co_GiroOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Giro
        {
            get { return _pkCoGiro; }
            // Change order: store the value, tell the parent the rows changed (only if someone
            // subscribed), then raise the property notification.
            set { if (_pkCoGiro == value) return; _pkCoGiro = value; if (_eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Giro")); }
        }

        /// <summary>
        /// Campo Co_Tipo_Doc: Representa el código del tipo de documento.
        /// </summary>
        /// <value><c>string</c></value>
        /// <returns><c>string</c></returns>
        /// <remarks></remarks>
        [DatabaseColumn("Co_Tipo_Doc", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Tipo_Doc
        {
            get { return _coTipoDoc; }
            set { if (_coTipoDoc == value) return; _coTipoDoc = value; if (_eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipo_Doc")); }
        }

        /// <summary>
        /// Campo Nro_Doc: Representa el  número del documento.
        /// </summary>
        /// <value><c>string</c></value>
        /// <returns><c>string</c></returns>
        /// <remarks></remarks>
        [DatabaseColumn("Nro_Doc", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Nro_Doc
        {
            get { return _nroDoc; }
            set { if (_nroDoc == value) return; _nroDoc = value; if (_eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc")); }
        }

        /// <remarks></remarks>
        [DatabaseColumn("saldo", ColumnDomain.Decimal, CRUD = Buscar)]
        public decimal Mont_Cob { get; set; }

        /// <remarks></remarks>
        [DatabaseColumn("Co_Mone", ColumnDomain.Char, CRUD = Buscar)]
        public string Co_Mone { get; set; }
        /// <summary>
        /// Not mapped to any column, so it is neither saved nor loaded by the table mapping.
        /// </summary>
        public decimal Saldo_Pendiente { get; set; }

        /// <summary>
        /// Campo Monto_Cob: monto aplicado del pago (abono)
        /// </summary>
        /// <value><c>decimal</c></value>
        /// <returns><c>decimal</c></returns>
        /// <remarks></remarks>
        [DatabaseColumn("Monto_Cob", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Abonado
        {
            get { return _montoAbonado; }
            // Stored in Monto_Cob, while the similarly named Mont_Cob maps to the saldo column;
            // these two are easy to confuse.
            set { if (_montoAbonado == value) return; _montoAbonado = value; if (_eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("Monto_Abonado")); }
        }

        /// <remarks></remarks>
        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, CRUD = Buscar)]
        public DateTime FechaEmis { get; set; }

        /// <summary>
        /// Not mapped to a column; it still travels through the custom serialization because it is
        /// a public property.
        /// </summary>
        public char SignoVsTipo
        {
            get { return _signoVsTipo; }
            set { this._signoVsTipo = value; }
        }

        /// <summary>
        /// Campo tasa: Representa la relación de conversión al tipo cambiario de la moneda del CxP con respecto a la moneda del documento del pago
        /// </summary>
        /// <value><c>decimal</c></value>
        /// <returns><c>decimal</c></returns>
        /// <remarks></remarks>
        [DatabaseColumn("Tasa", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Tasa
        {
            // Example: an amount of 100 at a rate of 4 corresponds to 400 in the other currency,
            // depending on the direction the caller uses.
            get { return _tasa; }
            set { this._tasa = value; }
        }

        /// <remarks></remarks>
        [DatabaseColumn("Fec_Venc", ColumnDomain.DateTime, CRUD = Buscar)]
        public DateTime FechaVencDocumento { get; set; }

        /// <summary>
        /// Draft schedule fields with no column mapping; they persist only through the custom
        /// serialization below.
        /// </summary>
        public decimal NroGiro { get; set; }
        public decimal MontoGiro { get; set; }
        public decimal MontoInteres { get; set; }
        public decimal Capital { get; set; }
        public decimal Amortizacion { get; set; }
        public string TipoGiro { get; set; }
        public DateTime FechaVencGiro { get; set; }
        
                /// <summary>
        /// Metodo que se ejecutaria justamente despues de realizar el commit de los datos.
        /// </summary>
        /// <param name="objPadre">Este parametro solo trae el objeto padre.</param>
        /// <remarks></remarks>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        /// <summary>
        /// Writes every public property except EventRenglonCambio, so event subscribers are not
        /// serialized; a new public property is added to the stream automatically.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Every property read must have a getter; a property without one would make p.GetValue
            // throw.
            foreach (PropertyInfo p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(p.Name, p.GetValue(this, null));
        }
        /// <summary>
        /// Deserialization skips this() and the defaults, so every value comes from the stream. A
        /// property missing from the stream makes GetValue throw, and a read-only property makes
        /// SetValue throw.
        /// </summary>
        protected GiroCompraRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Properties are restored through their setters, so change events can fire while
            // deserializing if any handlers are already attached.
            foreach (PropertyInfo p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
        }

                /// <summary>
                /// These values exist only in memory and in the custom serialization; there is no
                /// column mapping.
                /// </summary>
                public string Dis_Cen { get { return _disCen; } set { this._disCen = value; } }
        public DateTime FecCom { get { return _fecCom; } set { this._fecCom = value; } }
        public int NumCom { get { return _numCom; } set { this._numCom = value; } }
    }
}
