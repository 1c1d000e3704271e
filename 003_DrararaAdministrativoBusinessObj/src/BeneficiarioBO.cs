using System;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// <para>Wrapper della tabella <strong>saBeneficiario</strong></para>
    /// <para>Classe che incapsula tutte le proprietà della tabella relative
    /// ai beneficiari e le operazioni di aggiornamento, inserimento, cancellazione
    /// e ricerca sulla stessa, la classe si riferisce alla riga corrente della
    /// tabella suddetta.</para>
    /// <para>La classe implementa l'interfaccia 
    /// <see cref="Drarara.Administrativo.DefinicionBO.IBeneficiarioBO">
    /// IBeneficiarioBO</see></para>
    /// </summary>
    /// <remarks>
    /// Si rimanda alla DefinicionBO.IBeneficiarioBO per informazioni sulle proprietà
    /// e la documentazione dei metodi definiti in
    /// <see cref="Drarara.Base.DefinicionBO.ITablaBO">Interfaccia ITablaBO</see>
    /// </remarks>
    [Serializable]
    [DatabaseTableAttribute("saBeneficiario")]
    [DatabaseColumn("Campo", ColumnDomain.String, CRUD = ProximoCodigo,
        Size = 10)]
    public class BeneficiarioBO : TablaBO, IBeneficiarioBO
    {
        /// <summary>
        /// The fields below back the mapped columns, except _fecCom and _numCom, which have no
        /// column attribute and are never read or written by the table mapping.
        /// </summary>
        private DateTime _fecCom;
        private int _numCom;
        private string _pk_cod_ben;
        private string _ben_des;
        private string _rif;
        private string _nit;
        private string _telefono;
        private string _direc1;
        private string _tipo_per;
        private string _co_tab;
        private string _dis_cen;
        private Boolean _inactivo;


        /// <summary>
        /// Costruttore senza parametri
        /// </summary>
        /// <remarks>
        /// Il costruttore senza parametri aggiorna i valori di default delle
        /// proprietà che non possano essere <strong>null</strong>.
        /// </remarks>
        public BeneficiarioBO()
            : base()
        {
            // Every string column starts as an empty string rather than null, so a new row
            // compares and binds without null checks until a caller assigns null.
            _ben_des = String.Empty;
            _co_tab = String.Empty;
            _direc1 = String.Empty;
            _telefono = String.Empty;
            _dis_cen = String.Empty;
            // Assigning through the setter here raises no change notification, because the field
            // was just set to the same empty string and the equality check stops it.
            Dis_Cen = String.Empty;
            _rif = String.Empty;
            _nit = String.Empty;
            _pk_cod_ben = String.Empty;
            _telefono = String.Empty;
            // A new payee starts with person type "1"; any other default must still fit the
            // four-character column size.
            _tipo_per = "1";
            // A new payee starts active; the column is declared not nullable, so the flag always
            // carries a value.
            _inactivo = false;
        }

        /// <summary>
        /// Costruttore con la chiave primaria
        /// </summary>
        /// <param name="objPk_Beneficiario">Chiave primaria dell'oggetto da 
        /// istanziare 
        /// (<see cref="Drarara.Administrativo.BusinessObjects.PKBeneficiarioBO">
        /// PKBeneficiarioBO</see>)</param>
        public BeneficiarioBO(PKBeneficiarioBO objPk_Beneficiario)
            : base()
        {
        }

        #region IBeneficiarioBO Members

        /// <summary>
        /// Chiave primaria 
        /// </summary>
        [DatabaseColumn("Cod_Ben", ColumnDomain.String, Size = 10,
            CRUD = Crear | Buscar | Actualizar, IsPk = true)]
        [DatabaseColumn("Cod_BenOri", ColumnDomain.String, Size = 10,
    CRUD = Actualizar | Eliminar, 
    IsPk = true, GetObjectOld = true)]
        public string Pk_Cod_Ben
        {
            // The key is mapped twice: Cod_Ben carries the value being written, and Cod_BenOri
            // carries the value read earlier, so an update can still find the row after the key
            // itself was changed.
            get { return _pk_cod_ben; }
            set
            {
                // Setting the same value again raises no change event, so unchanged keys do not
                // mark the object as edited.
                if (_pk_cod_ben != value)
                {
                    _pk_cod_ben = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Ben"));
                }
            }
        }

        /// <summary>
        /// Proprietà relativa al database alla quale fa il 
        /// mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Ben_Des</strong></remarks>
        [DatabaseColumn("Ben_Des", ColumnDomain.String, Size = 60, 
            Nullable = true, IsDescripcion=true)]
        public string Ben_Des
        {
            // This column is flagged as the descriptive text of the row, which is what searches
            // and lists show beside the key.
            get { return _ben_des; }
            set
            {
                // String comparison here is by value, so assigning an equal string built elsewhere
                // raises no event.
                if (_ben_des != value)
                {
                    _ben_des = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Ben_Des"));
                }
            }
        }

        /// <summary>
        /// Proprietà relativa al database alla quale fa il 
        /// mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Rif</strong></remarks>
        [DatabaseColumn("rif", ColumnDomain.String, Size = 18, Nullable = true)]
        public string Rif
        {
            get { return _rif; }
            set
            {
                // Null and empty are different values here, so switching between them raises a
                // change event.
                if (_rif != value)
                {
                    _rif = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Rif"));
                }
            }
        }

        /// <summary>
        /// Proprietà relativa al database alla quale fa il 
        /// mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Nit</strong></remarks>
        [DatabaseColumn("nit", ColumnDomain.String, Size = 18, Nullable = true)]
        public string Nit
        {
            get { return _nit; }
            set
            {
                if (_nit != value)
                {
                    _nit = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Nit"));
                }
            }
        }

        /// <summary>
        /// Proprietà relativa al database alla quale fa il 
        /// mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Telefono</strong></remarks>
        [DatabaseColumn("Telefono", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Telefono
        {
            // The phone column is limited to 60 characters by its attribute; longer input is not
            // trimmed in this class.
            get { return _telefono; }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Telefono"));
                }
            }
        }

        /// <summary>
        /// Proprietà relativa al database alla quale fa il 
        /// mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Direc1</strong></remarks>
        [DatabaseColumn("direc1", ColumnDomain.VarChar, Nullable = true)]
        public string Direc1
        {
            // The address column declares no size, unlike the other string columns.
            get { return _direc1; }
            set
            {
                if (_direc1 != value)
                {
                    _direc1 = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Direc1"));
                }
            }
        }

        /// <summary>
        /// Proprietà relativa al database alla quale fa il 
        /// mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Tipo_Per</strong></remarks>
        [DatabaseColumn("tipo_per", ColumnDomain.String, Size = 4, Nullable = true)]
        public string Tipo_Per
        {
            get { return _tipo_per; }
            set
            {
                // The column allows null even though the constructor defaults it to "1".
                if (_tipo_per != value)
                {
                    _tipo_per = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Per"));
                }
            }
        }

        /// <summary>
        /// Proprietà relativa al database alla quale fa il 
        /// mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Co_Tab</strong></remarks>
        [DatabaseColumn("co_tab", ColumnDomain.String, Size = 20, Nullable = true)]
        public string Co_Tab
        {
            get { return _co_tab; }
            set
            {
                if (_co_tab != value)
                {
                    _co_tab = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Tab"));
                }
            }
        }

        /// <summary>
        /// Proprietà relativa al database alla quale fa il 
        /// mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Dis_Cen</strong></remarks>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            // Like Direc1, this column is declared with the address domain and no size.
            get { return _dis_cen; }
            set
            {
                if (_dis_cen != value)
                {
                    _dis_cen = value;

                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// Proprietà non relativa al database, si utilizza per inserire la
        /// data di contabilizzazione nella generazione della transazione contabile
        /// </summary>
        public DateTime FecCom
        {
            // Not mapped to a column: this date only travels with the object for the accounting
            // transaction and raises no change event.
            get { return _fecCom; }
            set { this._fecCom = value; }
        }

        /// <summary>
        /// Proprietà non relativa al database, si utilizza per inserire il
        /// numero di comprobante contable 
        /// nella generazione della transazione contabile
        /// </summary>
        public int NumCom
        {
            // Not mapped to a column; a change to this number raises no notification, so it does
            // not mark the row as edited.
            get { return _numCom; }
            set { this._numCom = value; }
        }

        /// <summary>
        /// Proprietà relativa al database alla quale fa il mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Inactivo</strong></remarks>
        [DatabaseColumn("inactivo", ColumnDomain.Boolean, Nullable=false)]
        public Boolean Inactivo
        {
            get { return _inactivo; }
            set
            {
                // The boolean compare means repeated assignments of the same flag never raise a
                // notification.
                if (_inactivo != value)
                {
                    _inactivo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Inactivo"));
                }
            }
        }

        #endregion
    }
}
