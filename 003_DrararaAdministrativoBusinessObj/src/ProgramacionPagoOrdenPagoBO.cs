/*
 * Holds one payment order row as a RenglonesBO object, mapped through DatabaseTable and
 * DatabaseColumn attributes to the saOrdenPago table. Every setter first compares the new value
 * with the stored one and returns early when they match, so a notification goes out only on a real
 * change. MarcaTiempo is the one setter that never raises PropertyChanged. Several properties,
 * such as the three totals, StatusText, Cod_Banco and CheckPagar, carry no DatabaseColumn
 * attribute. CheckPagar is a boolean view over the integer Pagar column: it reads Pagar on every
 * get and writes back through the Pagar setter, so the two never disagree.
 */
using System;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saOrdenPago")]
    [Serializable]
    public class ProgramacionPagoOrdenPagoBO : RenglonesBO, IProgramacionPagoOrdenPagoBO
    {
        #region ATRIBUTOS

        /// <summary>
        /// Backs Pk_Ord_Num, which is mapped twice: once as Ord_Num and once as Ord_NumOri.
        /// </summary>
        private string _pk_Ord_Num;
        /// <summary>
        /// Starts as a space character rather than the null character, so an unset status is one
        /// blank character.
        /// </summary>
        private char _status;
        private DateTime _fecha;
        private string _cod_Ben;
        private string _descrip;
        private string _forma_Pag;
        private DateTime _fec_Pag;
        private string _cod_Cta;
        private string _cheque;
        private string _cod_Caja;
        private string _mov_Num_B;
        private string _mov_Num_C;
        /// <summary>
        /// Backs FecCom and the Feccom column even though the field is spelled _fecCon.
        /// </summary>
        private DateTime _fecCon;
        private string _dis_Cen;
        private Int32 _numCom;
        private decimal _tasa;
        private string _moneda;
        private bool _anulada;
        private bool _siNo_Reten;
        /// <summary>
        /// Integer flag that CheckPagar interprets: only 1 reads as checked, while 0 and any other
        /// value read as unchecked.
        /// </summary>
        private Int32 _pagar;
        private string _origen;
        private string _origen_D;
        private string _nroTabulador;
        private string _statusText;
        private string _cod_Banco;
        private decimal _total_Monto;
        private decimal _total_Iva;
        private decimal _total_MontoReten;
        private decimal _sumaMonto;
        /// <summary>
        /// Kept apart from _marcaTiempo; its property has no column mapping and it starts null.
        /// </summary>
        private byte[] _marcaTiempoCheque;
        private string _cta;
        /// <summary>
        /// Cache that the CheckPagar getter overwrites from _pagar on every read, so its stored
        /// value never outlives a read.
        /// </summary>
        private bool _checkPagar;
        /// <summary>
        /// Row version bytes for the validador TimeStamp column; the constructor leaves it null
        /// until a value is loaded.
        /// </summary>
        private byte[] _marcaTiempo;

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Strings start empty.
        /// </summary>
        public ProgramacionPagoOrdenPagoBO()
            : base()
        {

            _pk_Ord_Num = string.Empty;
            _status = ' ';
            // All three dates start at DateTime.Today, the current date at midnight with no time
            // part.
            _fecha = DateTime.Today;
            _cod_Ben = string.Empty;
            _descrip = string.Empty;
            _forma_Pag = string.Empty;
            _fec_Pag = DateTime.Today;
            _cod_Cta = string.Empty;
            _cheque = string.Empty;
            _cod_Caja = string.Empty;
            _mov_Num_B = string.Empty;
            _mov_Num_C = string.Empty;
            _fecCon = DateTime.Today;
            _dis_Cen = string.Empty;
            _numCom = 0;
            _tasa = 0;
            _moneda = string.Empty;
            _anulada = false;
            _siNo_Reten = false;
            _pagar = 0;
            _origen = string.Empty;
            _origen_D = string.Empty;         
            _nroTabulador = string.Empty;
            _statusText = string.Empty;
            _cod_Banco = string.Empty;
            _total_Monto = 0;
            _total_Iva = 0;
            _total_MontoReten = 0;
            // Only this timestamp is set to null explicitly; _marcaTiempo and _checkPagar keep
            // their defaults of null and false.
            _marcaTiempoCheque = null;
            _cta = string.Empty;
            _sumaMonto = 0;
        }

        /// <summary>
        /// The override has no body, so a call with any parent object and any origin value changes
        /// nothing and throws nothing.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        #endregion

        #region PROPIEDADES

        /// <summary>
        /// The first mapping carries the key for create, search and update. The second, flagged
        /// GetObjectOld, maps the same property to Ord_NumOri for update and delete.
        /// </summary>
        [DatabaseColumn("Ord_Num", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Ord_NumOri", ColumnDomain.Char, Size = 20, GetObjectOld = true, IsPk = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Ord_Num
        {
            get { return _pk_Ord_Num; }
            set
            {
                // The static string.Equals is ordinal and accepts null on either side, so going
                // from null to empty still counts as a change and raises the event.
                if (string.Equals(this._pk_Ord_Num, value))
                    return;

                _pk_Ord_Num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Ord_Num"));
               
            }
        }

        [DatabaseColumn("Status", ColumnDomain.Char, Size = 1)]
        public char Status
        {
            get { return _status; }
            set
            {
                // char.Equals compares code units exactly, so 'a' and 'A' are different statuses
                // and switching between them notifies.
                if (this._status.Equals(value))
                    return;

                _status = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Status"));
            }
        }

        [DatabaseColumn("Fecha", ColumnDomain.DateTime)]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime.Equals compares ticks only, so a value that differs just in Kind counts
                // as equal and raises nothing.
                if (this._fecha.Equals(value))
                    return;

                _fecha = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
            }
        }        

        [DatabaseColumn("Cod_Ben", ColumnDomain.Char, Size = 10)]
        public string Cod_Ben
        {
            get { return _cod_Ben; }
            set
            {
                if (string.Equals(this._cod_Ben, value))
                    return;

                _cod_Ben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cod_Ben"));
            }
        }

        [DatabaseColumn("Descrip", ColumnDomain.VarChar, Size = 50)]
        public string Descrip
        {
            get { return _descrip; }
            set
            {
                if (string.Equals(this._descrip, value))
                    return;

                _descrip = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
            }
        }

        [DatabaseColumn("Forma_Pag", ColumnDomain.Char, Size = 2)]
        public string Forma_Pag
        {
            get { return _forma_Pag; }
            set
            {
                if (string.Equals(this._forma_Pag, value))
                    return;

                _forma_Pag = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Forma_Pag"));
            }
        }

        [DatabaseColumn("Fec_Pag", ColumnDomain.DateTime, Size = 10)]
        public DateTime Fec_Pag
        {
            get { return _fec_Pag; }
            set
            {
                if (this._fec_Pag.Equals(value))
                    return;

              
                _fec_Pag = value;             
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_Pag"));
            }
        }

        [DatabaseColumn("Cod_Cta", ColumnDomain.Char, Size = 6)]
        public string Cod_Cta
        {
            get { return _cod_Cta; }
            set
            {
                if (string.Equals(this._cod_Cta, value))
                    return;

                _cod_Cta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));
            }
        }

        /// <summary>
        /// The property name Cheque maps to the column Co_Cheq; the event carries the property
        /// name, not the column name.
        /// </summary>
        [DatabaseColumn("Co_Cheq", ColumnDomain.Char, Size = 20)]
        public string Cheque
        {
            get { return _cheque; }
            set
            {
                if (string.Equals(this._cheque, value))
                    return;

                _cheque = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cheque"));
            }
        }

        [DatabaseColumn("Cod_Caja", ColumnDomain.Char, Size = 6)]
        public string Cod_Caja
        {
            get { return _cod_Caja; }
            set
            {
                if (string.Equals(this._cod_Caja, value))
                    return;

                _cod_Caja = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cod_Caja"));
            }
        }

        [DatabaseColumn("Mov_Num_B", ColumnDomain.Char, Size = 20)]
        public string Mov_Num_B
        {
            get { return _mov_Num_B; }
            set
            {
                if (string.Equals(this._mov_Num_B, value))
                    return;

                _mov_Num_B = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Mov_Num_B"));
            }
        }

        [DatabaseColumn("Mov_Num_C", ColumnDomain.Char, Size = 20)]
        public string Mov_Num_C
        {
            get { return _mov_Num_C; }
            set
            {
                if (string.Equals(this._mov_Num_C, value))
                    return;

                _mov_Num_C = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Mov_Num_C"));
            }
        }

        /// <summary>
        /// The column Feccom and the property FecCom differ only in letter case; the event uses the
        /// property name.
        /// </summary>
        [DatabaseColumn("Feccom", ColumnDomain.DateTime, Size = 10)]
        public DateTime FecCom
        {
            get { return _fecCon; }
            set
            {
                if (this._fecCon.Equals(value))
                    return;

                _fecCon = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        /// <summary>
        /// VarChar mapping with no Size, unlike the sized text columns around it.
        /// </summary>
        [DatabaseColumn("Dis_Cen", ColumnDomain.VarChar)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                if (string.Equals(this._dis_Cen, value))
                    return;

                _dis_Cen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        [DatabaseColumn("NumCom", ColumnDomain.Integer, Size = 10)]
        public Int32 NumCom
        {
            get { return _numCom; }
            set
            {
                if (this._numCom.Equals(value))
                    return;

                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        [DatabaseColumn("Tasa", ColumnDomain.Decimal)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                // decimal.Equals ignores scale, so setting 1.00 while 1.0 is stored returns here
                // and the stored value keeps its one decimal place.
                if (this._tasa.Equals(value))
                    return;

                _tasa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
            }
        }

        /// <summary>
        /// The property Moneda maps to the column Co_Mone.
        /// </summary>
        [DatabaseColumn("Co_Mone", ColumnDomain.Char, Size = 6)]
        public string Moneda
        {
            get { return _moneda; }
            set
            {
                if (string.Equals(this._moneda, value))
                    return;

                _moneda = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
            }
        }

        [DatabaseColumn("Anulada", ColumnDomain.Boolean, Size = 10)]
        public bool Anulada
        {
            get { return _anulada; }
            set
            {
                if (this._anulada.Equals(value))
                    return;

                _anulada = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Anulada"));
            }
        }

        [DatabaseColumn("Sino_Reten", ColumnDomain.Boolean, Size = 10)]
        public bool SiNo_Reten
        {
            get { return _siNo_Reten; }
            set
            {
                if (this._siNo_Reten.Equals(value))
                    return;

                _siNo_Reten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("SiNo_Reten"));
            }
        }

        [DatabaseColumn("Pagar", ColumnDomain.Integer, Size = 10)]
        public Int32 Pagar
        {
            get { return _pagar; }
            set
            {
                // Setting CheckPagar also goes through this setter, so a Pagar binding refreshes
                // whenever the checkbox changes.
                if (this._pagar.Equals(value))
                    return;

                _pagar = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pagar"));
            }
        }

        [DatabaseColumn("Origen", ColumnDomain.Char, Size = 3)]
        public string Origen
        {
            get { return _origen; }
            set
            {
                if (string.Equals(this._origen, value))
                    return;

                _origen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Origen"));
            }
        }

        [DatabaseColumn("Origen_D", ColumnDomain.Char, Size = 20)]
        public string Origen_D
        {
            get { return _origen_D; }
            set
            {
                if (string.Equals(this._origen_D, value))
                    return;

                _origen_D = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Origen_D"));
            }
        }     

        /// <summary>
        /// This property and the four that follow have no DatabaseColumn attribute, but use the
        /// same guard-then-notify setter.
        /// </summary>
        public string NroTabulador
        {
            get { return _nroTabulador; }
            set
            {
                if (string.Equals(this._nroTabulador, value))
                    return;

                _nroTabulador = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NroTabulador"));
            }
        }
        public string StatusText
        {
            get { return _statusText; }
            set
            {
                if (string.Equals(this._statusText, value))
                    return;

                _statusText = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StatusText"));
            }
        }
        public string Cod_Banco
        {
            get { return _cod_Banco; }
            set
            {
                if (string.Equals(this._cod_Banco, value))
                    return;

                _cod_Banco = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cod_Banco"));
            }
        }
        public decimal Total_Monto
        {
            get { return _total_Monto; }
            set
            {
                if (this._total_Monto.Equals(value))
                    return;

                _total_Monto = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Total_Monto"));
            }
        }

        public decimal Total_Iva
        {
            get { return _total_Iva; }
            set
            {
                if (this._total_Iva.Equals(value))
                    return;

                _total_Iva = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Total_Iva"));
            }
        }

        public decimal Total_MontoReten
        {
            get { return _total_MontoReten; }
            set
            {
                if (this._total_MontoReten.Equals(value))
                    return;

                _total_MontoReten = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Total_MontoReten"));
            }
        }

        /// <summary>
        /// CRUD = Buscar | Actualizar marks sumaMonto the same way as Cta and the timestamp.
        /// </summary>
        [DatabaseColumn("sumaMonto", ColumnDomain.Decimal, CRUD = Buscar | Actualizar)]
        public decimal sumaMonto
        {
            get { return _sumaMonto; }
            set
            {
                if (this._sumaMonto.Equals(value))
                    return;

                _sumaMonto = value;
                OnPropertyChanged(new PropertyChangedEventArgs("sumaMonto"));
            }
        }




        [DatabaseColumn("Cta", ColumnDomain.Char, Size = 6, CRUD = Buscar | Actualizar)]
        public string Cta
        {
            get { return _cta; }
            set
            {
                // The static Equals handles a null _cta.
                if (Equals(_cta, value))
                    return;

                _cta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cta"));
            }
        }

        public byte[] MarcaTiempoCheque
        {
            get { return _marcaTiempoCheque; }
            set
            {
                // With two byte arrays, Equals falls back to reference equality, so a new array
                // holding the same bytes still passes the guard and raises the event.
                if (Equals(_marcaTiempoCheque, value))
                    return;

                _marcaTiempoCheque = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MarcaTiempoCheque"));
            }
        }

        /// <summary>
        /// The CRUD flags list Buscar and Actualizar but not Crear, and the column is declared not
        /// nullable.
        /// </summary>
        [DatabaseColumn("validador", ColumnDomain.TimeStamp, Nullable = false, CRUD = Buscar | Actualizar)]
        public byte[] MarcaTiempo
        {
            get { return _marcaTiempo; }
            set
            {
                // Reference comparison: only the same array instance returns early, and any other
                // instance is stored even if its bytes are equal.
                if (this._marcaTiempo == value)
                    return;

                // Unlike the other setters, this one raises no PropertyChanged, so listeners are
                // not told about a new row version.
                _marcaTiempo = value;
            }
        }
        public bool CheckPagar
        {
            get
            {
                // Example: Pagar 1 reads as true, while Pagar 0, 2 or -1 all read as false.
                switch (this.Pagar)
                {
                    case 0:
                        _checkPagar = false;
                        break;
                    case 1:
                        _checkPagar = true;
                        break;
                    default:
                        _checkPagar = false;
                        break;
                }

                return this._checkPagar;
            }
            // Setting this writes 1 or 0 to Pagar, so the next read returns the value set here.
            set
            {
                // The guard compares against the computed getter, not _checkPagar. With Pagar at
                // 2, setting false returns here and Pagar stays 2.
                if (this.CheckPagar.Equals(value))
                    return;

                _checkPagar = value;
                // Writing through the Pagar setter raises Pagar's own event before the CheckPagar
                // event below, so listeners see Pagar change first.
                this.Pagar = value ? 1 : 0;
                OnPropertyChanged(new PropertyChangedEventArgs("CheckPagar"));
            }
        }

        #endregion
    }
}
