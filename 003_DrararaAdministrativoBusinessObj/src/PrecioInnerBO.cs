/*
 * Holds one price row of table saRenglonPrecio. Article, price type, warehouse, start date and the
 * PrecioOm flag form the key; the data are an end date, an amount, three margins and two
 * one-character flags. Each key property maps to a plain column and to an "Ori" column flagged
 * GetObjectOld for update and delete. Most setters return early on an unchanged value and raise
 * PropertyChanged on a change; Orden and the three margins change silently. Agregar and Orden have
 * no column attribute.
 */
using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [DatabaseTable("saRenglonPrecio")]

    public class PrecioInnerBO : ManejaConcurreciaBO, IPrecioInnerBO, IPKPrecioBO
    {
        /// <summary>
        /// Order value with no column; set by the key-and-order constructor or by subclasses, as
        /// PrecioFacade05BO does with 5.
        /// </summary>
        private int _orden;
        private string _pkCoArt;
        private string _pkCoTipoPrecio;
        private DateTime _pkDesde;      
        private string _pkCoAlma;     
        private DateTime _pkHasta;
        private decimal _monto;      
        private bool _precioOm;
        /// <summary>
        /// Add flag, set only through the bool constructor or the Agregar property; the default
        /// constructor leaves it false.
        /// </summary>
        private bool _agregar;
        private decimal _margenMin;
        private decimal _margenMax;
        private decimal _margenMinV;
        /// <summary>
        /// Both one-character flags start as a space in the default constructor.
        /// </summary>
        private Char _revisado;
        private Char _transfe;

        public PrecioInnerBO()
        {
            _pkCoArt = string.Empty;
            _pkCoTipoPrecio = string.Empty;
            // Both dates start as DateTime.Today, the current local date at 00:00, so a fresh row
            // has PkDesde equal to PkHasta.
            _pkDesde = DateTime.Today;
            _pkCoAlma = string.Empty;
            _pkHasta = DateTime.Today;
            _monto = 0;
            _revisado = ' ';
            _transfe = ' ';
            _orden = 0;
            _margenMax = 0;
            _margenMin = 0;
            _margenMinV = 0;
        }

        /// <summary>
        /// Chains to the default constructor first, so all defaults are in place before the add
        /// flag is stored.
        /// </summary>
        public PrecioInnerBO(bool esAgregar):this()
        {
            _agregar = esAgregar;           
        }

        /// <summary>
        /// Copies only the key fields, PrecioOm among them. PkHasta, Monto and the margins keep their
        /// defaults.
        /// </summary>
        public PrecioInnerBO(IPKPrecioBO pk, int orden)
            : this()
        {
            _pkCoArt = pk.PkCoArt;
            _pkCoTipoPrecio = pk.PkCoTipoPrecio;
            _pkCoAlma = pk.PkCoAlma;
            _pkDesde = pk.PkDesde;
            _precioOm = pk.PrecioOm;
            // Orden comes from the caller's argument, not from the key object.
            _orden = orden;
        }

        /// <summary>
        /// co_art is used on create, search and update. co_artOri, flagged GetObjectOld, is used on
        /// update and delete, so an update involves both columns.
        /// </summary>
        [DatabaseColumn("co_art", ColumnDomain.String, IsPk = true, Size = 30, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("co_artOri", ColumnDomain.String, IsPk = true, Size = 30, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string PkCoArt
        {
            get
            {
                return _pkCoArt;
            }

            set
            {
                // Returning early on an equal value keeps PropertyChanged from firing when nothing
                // changed.
                if (_pkCoArt == value) return;
                
                _pkCoArt = value;

                OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
            }
        }

        /// <summary>
        /// Price type code of up to 4 characters, mapped in the same plain/Ori pair as the article.
        /// </summary>
        [DatabaseColumn("co_tipoprecio", ColumnDomain.String, IsPk = true, Size = 4, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("co_tipoprecioOri", ColumnDomain.String, IsPk = true, Size = 4, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string PkCoTipoPrecio
        {
            get { return _pkCoTipoPrecio; }
            set
            {
                if (_pkCoTipoPrecio == value) return;
                _pkCoTipoPrecio = value;

                OnPropertyChanged(new PropertyChangedEventArgs("PkCoTipoPrecio"));
            }
        }

        /// <summary>
        /// Of the key columns, only the warehouse also takes part in line searches
        /// (BuscarRenglones), and it uses the Char domain rather than String.
        /// </summary>
        [DatabaseColumn("co_almaOri", ColumnDomain.Char, IsPk = true, Size = 6, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("co_alma", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        public string PkCoAlma
        {
            get
            {
                return _pkCoAlma;
            }
            set
            {
                if (_pkCoAlma == value) return;
                _pkCoAlma = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoAlma"));
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks, so setting the same day with a different time still
        /// counts as a change and raises PropertyChanged.
        /// </summary>
        [DatabaseColumn("desdeOri", ColumnDomain.DateTime, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]       
        [DatabaseColumn("desde", ColumnDomain.DateTime, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public DateTime PkDesde
        {
            get { return _pkDesde; }
            set
            {
                if (_pkDesde == value) return;
                _pkDesde = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkDesde"));
            }
        }

        /// <summary>
        /// Has no IsPk flag, so the end date is an ordinary column and not part of the key.
        /// </summary>
        [DatabaseColumn("hasta", ColumnDomain.DateTime)]
        public DateTime PkHasta
        {
            get { return _pkHasta; }
            set
            {
                if (_pkHasta == value) return;
                _pkHasta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkHasta"));
            }
        }

        /// <summary>
        /// Declared non-nullable; the default constructor starts it at 0.
        /// </summary>
        [DatabaseColumn("monto", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto
        {
            get { return _monto; }
            set 
            {
                if (_monto == value) return;
                _monto = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Monto"));

            }
        }

        /// <summary>
        /// PrecioOm is part of the key, so two rows can share article, price type, warehouse and
        /// start date and differ only in this flag.
        /// </summary>
        [DatabaseColumn("precioOmOri", ColumnDomain.Boolean, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("precioOm", ColumnDomain.Boolean, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public bool PrecioOm
        {
            get { return _precioOm; }
            set 
            {
                if (_precioOm == value) return;
                _precioOm = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PrecioOm"));
            }
        }

        /// <summary>
        /// Has no column attribute, yet raises PropertyChanged like the mapped properties.
        /// </summary>
        public bool Agregar
        {
            get { return _agregar; }
            set 
            {
                if (_agregar == value) return;
                _agregar = value;

                OnPropertyChanged(new PropertyChangedEventArgs("Agregar"));
            }
        }

        [DatabaseColumn("Revisado", ColumnDomain.String, Nullable = true, Size = 1)]
        public Char Revisado
        {
            get { return _revisado; }
            set 
            {
                if (_revisado == value) return;
                _revisado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Revisado"));
            }
        }

        /// <summary>
        /// One-character nullable column, mapped under the name Trasnfe.
        /// </summary>
        [DatabaseColumn("Trasnfe", ColumnDomain.String, Nullable = true, Size = 1)]
        public Char Transfe
        {
            get { return _transfe; }
            set 
            {
                if (_transfe == value) return;
                _transfe = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Transfe"));
            }
        }

        /// <summary>
        /// Unlike the mapped properties, a change to Orden raises no PropertyChanged.
        /// </summary>
        public int Orden
        {
            get { return _orden; }
            set 
            {
                if (_orden == value) return;
                _orden = value;
            }
        }

        /// <summary>
        /// The three margins are non-nullable decimals that start at 0; their setters raise no
        /// PropertyChanged, so changing only a margin notifies no listener.
        /// </summary>
        [DatabaseColumn("margenMin", ColumnDomain.Decimal, Nullable = false)]
        public decimal MargenMin
        {
            get { return _margenMin; }
            set 
            {
                if (_margenMin == value) return;
                _margenMin = value;
            }
        }

        [DatabaseColumn("margenMax", ColumnDomain.Decimal, Nullable = false)]
        public decimal MargenMax
        {
            get { return _margenMax; }
            set
            {
                if (_margenMax == value) return;
                _margenMax = value;
            }
        }

        [DatabaseColumn("margenMinV", ColumnDomain.Decimal, Nullable = false)]
        public decimal MargenMinV
        {
            get { return _margenMinV; }
            set
            {
                if (_margenMinV == value) return;
                _margenMinV = value;
            }
        }
    }
}
