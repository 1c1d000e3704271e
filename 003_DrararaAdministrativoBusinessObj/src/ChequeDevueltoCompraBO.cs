/*
 * Holds one row of the saChequeDevueltoCompra table as a bindable object, with each property tied
 * to a column, domain and size through DatabaseColumnAttribute. It can be built empty with
 * starting values or filled from a PKBancoBO key object. Most setters compare the new value with
 * the stored one and call OnPropertyChanged only when it differs. The last group of properties,
 * from Co_Mone to Mov_Num_B, store the value directly and raise no event.
 */
using System;
using System.ComponentModel;

using Drarara.Base.DefinicionBO;

using Drarara.Administrativo.DefinicionBO;

using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// CHEQUES QUE SE DEVOLVIERON AL PROVEEDOR.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saChequeDevueltoCompra")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, Size = 20, CRUD = 16)]
    public class ChequeDevueltoCompraBO : TablaBO, IChequeDevueltoCompraBO
    {
        #region PK
        #region Atributos
        /// <summary>
        /// Key value. Its property is mapped twice: to Co_cheq_devOri with GetObjectOld set and to
        /// Co_cheq_dev, each as a key with its own CRUD value. The parameterless constructor never
        /// sets it, so it starts null.
        /// </summary>
        private string _pk_Co_Cheq_Dev; 
        #endregion
        #region Propiedades
        /// <summary>
        /// CODIGO DEL CHEQUE DEVUELTO.
        /// </summary>
        [DatabaseColumnAttribute("Co_cheq_devOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("Co_cheq_dev", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 7)]
        public string Pk_Co_Cheq_Dev
        {
            get { return _pk_Co_Cheq_Dev; }
            set
            {
                // The comparison comes before the store, so assigning the current value again
                // raises no event. String == compares content, so an equal but separate string
                // instance also counts as no change.
                if (_pk_Co_Cheq_Dev == value) return;
                _pk_Co_Cheq_Dev = value;
                // The event carries the property name as a literal, which has to match the
                // property name for bound listeners to react.
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cheq_Dev"));
            }
        }
        #endregion
        #endregion

        #region Constructores

        /// <summary>
        /// Sets a known starting state so bound views see empty text instead of null. Strings
        /// become empty, both dates become today at midnight, the amount becomes zero and the tax
        /// type a space. The two booleans Incluye_Imp and Procesado are left at false.
        /// </summary>
        public ChequeDevueltoCompraBO()
        {
            _des_cheq_dev = string.Empty;
            _co_prov = string.Empty;
            // DateTime.Today has no time part, so an object created mid-afternoon gets that same
            // day at 00:00:00.
            _fecha = DateTime.Today;
            _num_doc = string.Empty;
            _cod_cta = string.Empty;
            _co_tipo_doc = string.Empty;
            _nro_doc = string.Empty;
            _mont_doc = 0;
            _fec_cheq = DateTime.Today;
            _co_ban = string.Empty;
            // A space rather than the char default '\0' is the starting tax type.
            _tip_imp = ' ';
            _cob_num = string.Empty;

            // Set through the property rather than the field, but that property has no check or
            // event, so it acts like a direct field write. Co_Mone, Des_cta, Des_Ban and Mov_Num_B
            // are not set and stay null.
            Cta_Egre = string.Empty;            
        }

        /// <summary>
        /// Fills the object from a bank key through the base copy routine. It does not chain to the
        /// parameterless constructor, so any field the copy leaves alone keeps its type default:
        /// null for strings, DateTime.MinValue for dates, false for booleans.
        /// </summary>
        public ChequeDevueltoCompraBO(PKBancoBO objPk_BancoBO)
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_BancoBO);
        }
        #endregion

        #region Atributos

        private string _des_cheq_dev;
        private string _co_prov;
        private DateTime _fecha;
        private string _num_doc;
        /// <summary>
        /// Not set by the parameterless constructor, so it starts false, as does _procesado.
        /// </summary>
        private bool _incluye_imp; 
        private string _cod_cta;
        private string _co_tipo_doc;
        private string _nro_doc;
        private decimal _mont_doc;
        private DateTime _fec_cheq;
        private string _co_ban;
        private char _tip_imp;
        private bool _procesado;
        private string _cob_num;

        /// <summary>
        /// The fields from here down back properties whose setters store the value without
        /// comparing and without raising an event.
        /// </summary>
        private string _co_mone;
        private decimal _tasa;
        private string _cta_egre;
        private string _des_cuenta;
        private string _des_banco;
        private bool _devuelto;
        private bool _inactivo;
        private string _mov_num_b;

        #endregion

        #region Propiedades

        /// <summary>
        /// DESCRIPCIÓN DEL CHEQUE.
        /// </summary>
        [DatabaseColumnAttribute("Des_Cheq_Dev", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Cheq_Dev
        {
            get { return _des_cheq_dev; }
            set
            {
                if (_des_cheq_dev == value) return;
                _des_cheq_dev = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Cheq_Dev"));
            }
        }

        /// <summary>
        /// Código del proveedor
        /// </summary>
        [DatabaseColumnAttribute("Co_Prov", ColumnDomain.VarChar, Size = 16, CRUD = 7)]
        public string Co_Prov
        {
            get { return _co_prov; }
            set
            {
                // Trailing blanks are ignored when comparing and stripped when storing. For
                // example, "P001  " and "P001" count as the same supplier and raise no change
                // event. A null value is stored as null.
                if (_co_prov?.TrimEnd() == value?.TrimEnd()) return;
                // A value of only blanks, such as "   ", is stored as an empty string.
                _co_prov = value?.TrimEnd();
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Prov"));
            }
        }

        /// <summary>
        /// Fecha de la compra
        /// </summary>
        [DatabaseColumnAttribute("Fecha", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality compares ticks, so the same day with a different time of day
                // counts as a change and raises the event.
                if (_fecha == value) return;
                _fecha = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
            }
        }

        /// <summary>
        /// Número del doucumento
        /// </summary>
        [DatabaseColumnAttribute("Num_Doc", ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Num_Doc
        {
            get { return _num_doc; }
            set
            {
                if (_num_doc == value) return;
                _num_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Num_Doc"));
            }
        }

        /// <summary>
        /// Indica si incluye impuesto
        /// </summary>
        [DatabaseColumnAttribute("Incluye_Imp", ColumnDomain.Boolean, Nullable = false)]
        public bool Incluye_Imp
        {
            get { return _incluye_imp; }
            set
            {
                if (_incluye_imp == value) return;
                _incluye_imp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Incluye_Imp"));
            }
        }
        /// <summary>
        /// Código cuenta.
        /// </summary>
        [DatabaseColumnAttribute("Cod_Cta", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Cod_Cta
        {
            get { return _cod_cta; }
            set
            {
                if (_cod_cta == value) return;
                _cod_cta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));
            }
        }

        /// <summary>
        /// CODIGO DEL TIPO.
        /// </summary>
        [DatabaseColumnAttribute("Co_Tipo_Doc", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Tipo_Doc
        {
            get { return _co_tipo_doc; }
            set
            {
                if (_co_tipo_doc == value) return;
                _co_tipo_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipo_Doc"));
            }
        }

        /// <summary>
        /// NÚMERO DEL DOCUMENTO.
        /// </summary>
        [DatabaseColumnAttribute("Nro_Doc", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        public string Nro_Doc
        {
            get { return _nro_doc; }
            set
            {
                if (_nro_doc == value) return;
                _nro_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc"));
            }
        }

        /// <summary>
        /// MONTO DEL DOCUMENTO.
        /// </summary>
        [DatabaseColumnAttribute("Mont_Doc", ColumnDomain.Decimal, Nullable = false)]
        public decimal Mont_Doc
        {
            get { return _mont_doc; }
            set
            {
                // Decimal equality ignores scale: 10.0 and 10.00 are equal, so changing only the
                // number of decimals raises no event.
                if (_mont_doc == value) return;
                _mont_doc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Mont_Doc"));
            }
        }

        /// <summary>
        /// FECHA DEL DOCUMENTO.
        /// </summary>
        [DatabaseColumnAttribute("Fec_Cheq", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fec_Cheq
        {
            get { return _fec_cheq; }
            set
            {
                // Like Fecha, this compares full ticks, so a change in the time alone is reported.
                if (_fec_cheq == value) return;
                _fec_cheq = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fec_Cheq"));

            }
        }


        /// <summary>
        /// Código del Banco
        /// </summary>
        [DatabaseColumnAttribute("Co_Ban", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Ban
        {
            get { return _co_ban; }
            set
            {
                if (_co_ban == value) return;
                _co_ban = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban"));
            }
        }

        /// <summary>
        /// Tipo impuesto
        /// </summary>
        [DatabaseColumnAttribute("Tip_Imp", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Tip_Imp
        {
            get { return _tip_imp; }
            set
            {
                // Char comparison is exact and case-sensitive, so changing 'a' to 'A' counts as a
                // change and raises the event.
                if (_tip_imp == value) return;
                _tip_imp = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tip_Imp"));
            }
        }

        /// <summary>
        /// Indica si el documento está procesado
        /// </summary>
        [DatabaseColumnAttribute("Procesado", ColumnDomain.Boolean, Nullable = false)]
        public bool Procesado
        {
            get { return _procesado; }
            set
            {
                if (_procesado == value) return;
                _procesado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Procesado"));
            }
        }

        /// <summary>
        /// This mapping gives no Size or Nullable, but the setter still notifies like the ones
        /// above it.
        /// </summary>
        [DatabaseColumnAttribute("cob_num", ColumnDomain.VarChar, CRUD = 2)]
        public string Cob_Num
        {
            get { return _cob_num; }
            set
            {
                if (_cob_num == value) return;
                _cob_num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cob_Num"));
            }
        }

        /// <summary>
        /// Because nothing fires here, a view bound to Co_Mone is not refreshed when code changes
        /// the value.
        /// </summary>
        [DatabaseColumnAttribute("co_mone", ColumnDomain.VarChar, CRUD = 2)]
        public string Co_Mone { get => _co_mone; set => _co_mone = value; }

        /// <summary>
        /// The parameterless constructor leaves the rate at 0.
        /// </summary>
        [DatabaseColumnAttribute("tasa", ColumnDomain.Decimal, CRUD = 2)]
        public decimal Tasa { get => _tasa; set => _tasa = value; }

        [DatabaseColumnAttribute("cta_Egre", ColumnDomain.VarChar, CRUD = 2)]
        public string Cta_Egre { get => _cta_egre; set => _cta_egre = value; }

        [DatabaseColumnAttribute("des_cta", ColumnDomain.VarChar, CRUD = 2)]
        public string Des_cta { get => _des_cuenta; set => _des_cuenta = value; }

        [DatabaseColumnAttribute("des_ban", ColumnDomain.VarChar, CRUD = 2)]
        public string Des_Ban { get => _des_banco; set => _des_banco = value; }

        /// <summary>
        /// Devuelto and Inactivo both start false under the parameterless constructor.
        /// </summary>
        [DatabaseColumnAttribute("devuelto", ColumnDomain.Boolean, CRUD = 2)]
        public bool Devuelto { get => _devuelto; set => _devuelto = value; }

        [DatabaseColumnAttribute("inactivo", ColumnDomain.Boolean, CRUD = 2)]
        public bool Inactivo { get => _inactivo; set => _inactivo = value; }

        [DatabaseColumnAttribute("Mov_Num_B", ColumnDomain.VarChar, CRUD = 2)]
        public string Mov_Num_B { get => _mov_num_b; set => _mov_num_b = value; }

        #endregion
    }
}
