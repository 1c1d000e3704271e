/*
 * Maps one row of the saChequeDevueltoVenta table to a bindable object. Each property's
 * DatabaseColumnAttribute records the column name, type, size, nullability and the CRUD operations
 * it takes part in. Most setters store a value only when it differs from the current one and then
 * raise OnPropertyChanged with the property's name, so listeners hear only about real changes. The
 * properties from Cob_Num onward carry only the Buscar flag, unlike the editable columns, which
 * list Crear and Actualizar or set no CRUD value. Among those Buscar-only properties, only Cob_Num
 * and Cod_Cta raise change notification.
 */
using System;
using System.Linq;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Esta es la clase BO que se corresponde a la tabla saChequeDevueltoVenta.
    /// </summary>
    [Serializable]

    [DatabaseTableAttribute("saChequeDevueltoVenta")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    public class ChequeDevueltoVentaBO : TablaBO, IChequeDevueltoVentaBO, IPKChequeDevueltoVentaBO
    {
        /// <summary>
        /// The default constructor never assigns this field, so the key stays null until
        /// Pk_Co_Cheq_Dev is set.
        /// </summary>
        private string _pk_Co_Cheq_Dev;
        private string _des_cheq_dev;
        private string _co_cli;
        private DateTime _fecha;
        private string _num_doc;
        private bool _incluye_imp;
        private string _cod_caja;
        private string _co_tipo_doc;
        private string _nro_doc;
        private decimal _mont_doc;
        private DateTime _fec_cheq;
        private string _co_ban;
        /// <summary>
        /// Held as a char rather than a string, so the blank value is a single space instead of
        /// string.Empty.
        /// </summary>
        private char _tip_imp;
        private bool _procesado;
        private string _cob_num;
        private string _co_ven;
        private string _cod_Cta;
        /// <summary>
        /// These backing fields serve the Buscar-only properties, whose setters assign directly
        /// without comparing or notifying.
        /// </summary>
        private string co_Mone;
        private decimal tasa;
        private string cta_Egre;
        private string des_cta;
        private string des_ban;
        private bool devuelto;
        private string mov_Num_B;
        private bool inactivo;

        /// <summary>
        /// Gives most mapped text fields empty strings, so a new object starts with no nulls there.
        /// _pk_Co_Cheq_Dev, _cod_Cta, co_Mone, des_cta, des_ban and mov_Num_B are never assigned
        /// here and stay null, and every boolean field keeps its default of false.
        /// </summary>
        public ChequeDevueltoVentaBO()
        {
            _des_cheq_dev = string.Empty;
            _co_cli = string.Empty;
            // DateTime.Today carries a time of 00:00, so Fecha and Fec_Cheq both start as today's
            // date with no time of day.
            _fecha = DateTime.Today;
            _num_doc = string.Empty;
            _cod_caja = string.Empty;
            _co_tipo_doc = string.Empty;
            _nro_doc = string.Empty;
            _mont_doc = 0;
            _fec_cheq = DateTime.Today;
            _co_ban = string.Empty;
            _tip_imp = ' ';
            _cob_num = string.Empty;
            // This goes through the property rather than the field, but that setter only assigns,
            // so the effect is the same and no event is raised.
            this.Cta_Egre = string.Empty;
            _co_ven = string.Empty;
        }

        /// <summary>
        /// This constructor sets only the Co_Cli default above; other fields not filled from
        /// objPk_BancoBO stay null.
        /// </summary>
        public ChequeDevueltoVentaBO(PKBancoBO objPk_BancoBO)
        {
            // Assigned before the following call so that any later assignment through the Co_Cli
            // setter, which calls TrimEnd on the stored value, never meets a null there.
            _co_cli = string.Empty;
            ActualizarObjetoBaseDesdeObjeto(objPk_BancoBO);
        }

        /// <summary>
        /// One property backs two key columns: Co_cheq_devOri, marked GetObjectOld, takes part in
        /// Actualizar and Eliminar, while Co_cheq_dev takes part in Crear, Buscar and Actualizar.
        /// An update therefore involves both names.
        /// </summary>
        [DatabaseColumnAttribute("Co_cheq_devOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("Co_cheq_dev", ColumnDomain.VarChar, Size = 20,IsPk=true, CRUD = Crear | Buscar | Actualizar)]   
        public string Pk_Co_Cheq_Dev
        {
            get
            {
                return _pk_Co_Cheq_Dev;
            }
            set
            {
                // Assigning the value already stored does nothing and raises no event. The same
                // guard appears in every notifying setter below.
                if (_pk_Co_Cheq_Dev != value)
                {
                    _pk_Co_Cheq_Dev = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cheq_Dev"));
                }
            }
        }

        /// <summary>
        /// The only column here marked IsDescripcion, and one of the few explicitly nullable text
        /// columns.
        /// </summary>
        [DatabaseColumnAttribute("Des_Cheq_Dev", ColumnDomain.VarChar, Size = 60, Nullable=true, IsDescripcion = true)]  
        public string Des_Cheq_Dev
        {
            get
            {
                return _des_cheq_dev;
            }
            set
            {
                if (_des_cheq_dev != value)
                {
                    _des_cheq_dev = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Cheq_Dev"));
                }
            }
        }
        
          /// <summary>
          /// Read, inserted and updated with the same flags as the key.
          /// </summary>
          [DatabaseColumnAttribute("Co_Cli", ColumnDomain.VarChar, Size = 16, CRUD = Crear | Buscar | Actualizar)] 
        public string Co_Cli
        {
            get
            {
                return _co_cli;
            }
            set
            {
                // The comparison ignores trailing spaces on both sides. For example, with "C01"
                // stored, assigning "C01   " counts as no change and raises no event. Because
                // value.TrimEnd() is called, assigning null throws NullReferenceException.
                if (!_co_cli.TrimEnd().Equals(value.TrimEnd()))
                {
                    // The stored value is always right-trimmed, so the property never returns
                    // trailing spaces.
                    _co_cli = value.TrimEnd();
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cli"));
                }
            }
        }
        
        [DatabaseColumnAttribute("Fecha", ColumnDomain.DateTime, Nullable=false)]  
        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }

        [DatabaseColumnAttribute("Num_Doc", ColumnDomain.VarChar, Size=20, Nullable = false)]  
        public string Num_Doc
        {
            get
            {
                return _num_doc;
            }
            set
            {
                if (_num_doc != value)
                {
                    _num_doc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Num_Doc"));
                }
            }
        }

        /// <summary>
        /// Not nullable in the mapping. The field defaults to false because no constructor sets it.
        /// </summary>
        [DatabaseColumnAttribute("Incluye_Imp", ColumnDomain.Boolean, Nullable = false)]
        public bool Incluye_Imp
        {
            get
            {
                return _incluye_imp;
            }
            set
            {
                if (_incluye_imp != value)
                {
                    _incluye_imp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Incluye_Imp"));
                }
            }
        }

        [DatabaseColumnAttribute("Cod_Caja", ColumnDomain.VarChar, Size = 6, Nullable = true)]  
        public string Cod_Caja
        {
            get
            {
                return _cod_caja;
            }
            set
            {
                if (_cod_caja != value)
                {
                    _cod_caja = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Caja"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Tipo_Doc", ColumnDomain.VarChar, Size = 6, Nullable = true)]  
        public string Co_Tipo_Doc
        {
            get
            {
                return _co_tipo_doc;
            }
            set
            {
                if (_co_tipo_doc != value)
                {
                    _co_tipo_doc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Tipo_Doc"));
                }
            }
        }

        [DatabaseColumnAttribute("Nro_Doc", ColumnDomain.VarChar, Size = 20, Nullable = true)]  
        public string Nro_Doc
        {
            get
            {
                return _nro_doc;
            }
            set
            {
                if (_nro_doc != value)
                {
                    _nro_doc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Nro_Doc"));
                }
            }
        }

        [DatabaseColumnAttribute("Mont_Doc", ColumnDomain.Decimal, Nullable = false)]  
        public decimal Mont_Doc
        {
            get
            {
                return _mont_doc;
            }
            set
            {
                // Decimal equality compares numeric value, not scale. With 100m stored, assigning
                // 100.00m counts as equal and raises no event.
                if (_mont_doc != value)
                {
                    _mont_doc = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Mont_Doc"));
                }
            }
        }

        [DatabaseColumnAttribute("Fec_Cheq", ColumnDomain.DateTime, Nullable = false)]  
        public DateTime Fec_Cheq
        {
            get
            {
                return _fec_cheq;
            }
            set
            {
                if (_fec_cheq != value)
                {
                    _fec_cheq = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Cheq"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Ban", ColumnDomain.VarChar, Size = 6, Nullable = false)]  
        public string Co_Ban
        {
            get
            {
                return _co_ban;
            }
            set
            {
                if (_co_ban != value)
                {
                    _co_ban = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ban"));
                }
            }
        }

        [DatabaseColumnAttribute("Co_Ven", ColumnDomain.VarChar, Size = 6, Nullable = true)]  
        public string Co_Ven
        {
            get
            {
                return _co_ven;
            }
            set
            {
                if (_co_ven != value)
                {
                    _co_ven = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Ven"));
                }
            }
        }

        /// <summary>
        /// A one-character nullable column. A new object holds the space set by the default
        /// constructor rather than a null.
        /// </summary>
        [DatabaseColumnAttribute("Tip_Imp", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Tip_Imp
        {
            get
            {
                return _tip_imp;
            }
            set
            {
                if (_tip_imp != value)
                {
                    _tip_imp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tip_Imp"));
                }
            }
        }

        [DatabaseColumnAttribute("Procesado", ColumnDomain.Boolean, Nullable = false)]
        public bool Procesado
        {
            get
            {
                return _procesado;
            }
            set
            {
                if (_procesado != value)
                {
                    _procesado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Procesado"));
                }
            }
        }

        /// <summary>
        /// Flagged only for Buscar and given no Size. Unlike the other Buscar-only properties after
        /// it (except Cod_Cta), it still raises change notification.
        /// </summary>
        [DatabaseColumnAttribute("cob_num", ColumnDomain.VarChar, CRUD = Buscar)]
        public string Cob_Num
        {
            get
            {
                return _cob_num;
            }
            set
            {
                if (_cob_num != value)
                {
                    _cob_num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cob_Num"));
                }
            }
        }
        /// <summary>
        /// A plain assignment with no equality check or OnPropertyChanged call, so bound listeners
        /// are not told when Co_Mone changes. Tasa, Cta_Egre, Des_cta, Des_Ban, Devuelto, Mov_Num_B
        /// and Inactivo behave the same way.
        /// </summary>
        [DatabaseColumnAttribute("co_mone", ColumnDomain.VarChar, CRUD = Buscar)]
        public string Co_Mone
        {
            get
            {
                return this.co_Mone;
            }
            set
            {
                this.co_Mone = value;
            }
        }
        [DatabaseColumnAttribute("tasa", ColumnDomain.Decimal, CRUD = Buscar)]
        public decimal Tasa
        {
            get
            {
                return this.tasa;
            }
            set
            {
                this.tasa = value;
            }
        }
        [DatabaseColumnAttribute("cta_Egre", ColumnDomain.VarChar, CRUD = Buscar)]
        public string Cta_Egre
        {
            get
            {
                return this.cta_Egre;
            }
            set
            {
                this.cta_Egre = value;
            }
        }
        [DatabaseColumnAttribute("des_cta", ColumnDomain.VarChar, CRUD = Buscar)]
        public string Des_cta
        {
            get
            {
                return this.des_cta;
            }
            set
            {
                this.des_cta = value;
            }
        }
        [DatabaseColumnAttribute("des_ban", ColumnDomain.VarChar, CRUD = Buscar)]
        public string Des_Ban
        {
            get
            {
                return this.des_ban;
            }
            set
            {
                this.des_ban = value;
            }
        }
        [DatabaseColumnAttribute("devuelto", ColumnDomain.Boolean, CRUD = Buscar)]
        public bool Devuelto
        {
            get
            {
                return this.devuelto;
            }
            set
            {
                this.devuelto = value;
            }
        }
        [DatabaseColumnAttribute("Mov_Num_B", ColumnDomain.VarChar, CRUD = Buscar)]
        public string Mov_Num_B
        {
            get
            {
                return this.mov_Num_B;
            }
            set
            {
                this.mov_Num_B = value;
            }
        }
       
        /// <summary>
        /// Cod_Cta is Buscar-only like its neighbours, but its setter compares and notifies.
        /// </summary>
        [DatabaseColumnAttribute("Cod_Cta", ColumnDomain.VarChar, CRUD = Buscar)]
        public string Cod_Cta
        {
            get { return _cod_Cta; }
            set
            {
                if (_cod_Cta != value)
                {
                    _cod_Cta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cod_Cta"));
                }
            }
        }
        /// <summary>
        /// Mapped as a Buscar-only boolean with a silent setter. It stays false unless it is
        /// assigned.
        /// </summary>
        [DatabaseColumnAttribute("inactivo", ColumnDomain.Boolean, CRUD = Buscar)]
        public bool Inactivo
        {
            get
            {
                return this.inactivo;
            }
            set
            {
                this.inactivo = value;
            }
        }
    }
}
