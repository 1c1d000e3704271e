/*
 * Represents one row of the saDescProntoPago table as a bindable business object, and its
 * attributes tell the TablaBO mapping layer which column each property reads and writes in which
 * CRUD operations. Every mapped setter ignores a value equal to the current one; otherwise it
 * stores the value and raises PropertyChanged with the property's name, so bound views only see
 * real edits. The key lives in one field exposed under two property names. It is bound to Co_Desc
 * and also, through the GetObjectOld copy, to Co_DescOri for update and delete.
 */
using System;

using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saDescProntoPago")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class DescuentoProntoPagoBO : TablaBO, IDescuentoProntoPagoBO
    {
        /// <summary>
        /// Leaves every string null and every decimal at zero until the mapping layer or a caller
        /// assigns them.
        /// </summary>
        public DescuentoProntoPagoBO()
        {
        }

        public DescuentoProntoPagoBO(PKDescuentoProntoPagoBO objPK_DescuentoProntoPagoBO)
        {
        }

        #region Propiedades

        private String _tipo_Cli;
        /// <summary>
        /// Not a key, yet it has the key's flags: written on insert and update, read on select.
        /// </summary>
        [DatabaseColumn("Tip_Cli", ColumnDomain.Char, Size = 6, IsPk = false, CRUD = Crear | Buscar | Actualizar)]
        public String Tipo_Cli
        {
            get { return _tipo_Cli; }
            set
            {
                // String equality here compares by value, so assigning an equal string from
                // another instance raises no event.
                if (_tipo_Cli == value) return;
                _tipo_Cli = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Cli"));
            }
        }

        private String _descrip;
        /// <summary>
        /// Flagged IsDescripcion and Nullable = false with at most 60 characters; it sets no CRUD
        /// flags of its own, unlike Tipo_Cli and the key.
        /// </summary>
        [DatabaseColumn("des_des", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public String Descrip
        {
            get { return _descrip; }
            set
            {
                if (_descrip == value) return;
                _descrip = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Descrip"));
            }
        }

        private Decimal _desde1;
        [DatabaseColumn("Desde1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Desde1
        {
            get { return _desde1; }
            set
            {
                // Decimal comparison is numeric, so 1.0m and 1.00m count as equal: assigning 1.00m
                // over 1.0m keeps the stored 1.0m and raises no event.
                if (_desde1 != value)
                {
                    _desde1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desde1"));
                }
            }
        }

        /// <summary>
        /// Desde1 is the only Desde value, while Hasta runs from 1 to 5 and Porc from 1 to 6; all
        /// are non-nullable decimals, so an unset one holds zero.
        /// </summary>
        private Decimal _hasta1;
        [DatabaseColumn("Hasta1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Hasta1
        {
            get { return _hasta1; }
            set
            {
                if (_hasta1 != value)
                {
                    _hasta1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta1"));
                }
            }
        }

        private Decimal _hasta2;
        [DatabaseColumn("Hasta2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Hasta2
        {
            get { return _hasta2; }
            set
            {
                if (_hasta2 != value)
                {
                    _hasta2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta2"));
                }
            }
        }

        private Decimal _hasta3;
        [DatabaseColumn("Hasta3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Hasta3
        {
            get { return _hasta3; }
            set
            {
                if (_hasta3 != value)
                {
                    _hasta3 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta3"));
                }
            }
        }

        private Decimal _hasta4;
        [DatabaseColumn("Hasta4", ColumnDomain.Decimal, Nullable = false)]
        public decimal Hasta4
        {
            get { return _hasta4; }
            set
            {
                if (_hasta4 != value)
                {
                    _hasta4 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta4"));
                }
            }
        }

        private Decimal _hasta5;
        [DatabaseColumn("Hasta5", ColumnDomain.Decimal, Nullable = false)]
        public decimal Hasta5
        {
            get { return _hasta5; }
            set
            {
                if (_hasta5 != value)
                {
                    _hasta5 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta5"));
                }
            }
        }

        /// <summary>
        /// Each Porc setter follows the same guard-then-notify pattern and names its own property
        /// in the event, so listeners can tell the six percentages apart.
        /// </summary>
        private Decimal _porc1;
        [DatabaseColumn("Porc1", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc1
        {
            get { return _porc1; }
            set
            {
                if (_porc1 != value)
                {
                    _porc1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc1"));
                }
            }
        }

        private Decimal _porc2;
        [DatabaseColumn("Porc2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc2
        {
            get { return _porc2; }
            set
            {
                if (_porc2 != value)
                {
                    _porc2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc2"));
                }
            }
        }

        private Decimal _porc3;
        [DatabaseColumn("Porc3", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc3
        {
            get { return _porc3; }
            set
            {
                if (_porc3 != value)
                {
                    _porc3 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc3"));
                }
            }
        }

        private Decimal _porc4;
        [DatabaseColumn("Porc4", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc4
        {
            get { return _porc4; }
            set
            {
                if (_porc4 != value)
                {
                    _porc4 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc4"));
                }
            }
        }

        private Decimal _porc5;
        [DatabaseColumn("Porc5", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc5
        {
            get { return _porc5; }
            set
            {
                if (_porc5 != value)
                {
                    _porc5 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc5"));
                }
            }
        }

        private Decimal _porc6;
        [DatabaseColumn("Porc6", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc6
        {
            get { return _porc6; }
            set
            {
                if (_porc6 != value)
                {
                    _porc6 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc6"));
                }
            }
        }

        private String _pk_Co_Desc;
        /// <summary>
        /// Co_Desc carries the current code on insert, select and update; Co_DescOri, taken from
        /// the old copy of the object, identifies the stored row on update and delete, so changing
        /// the code in an update still targets the prior row.
        /// </summary>
        [DatabaseColumn("Co_Desc", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_DescOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public String Pk_Co_Desc
        {
            get { return _pk_Co_Desc; }
            set
            {
                if (_pk_Co_Desc == value) return;
                _pk_Co_Desc = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Desc"));
            }
        }

        /// <summary>
        /// Alias of Pk_Co_Desc over the same field but without a column attribute, so the mapper
        /// sees the key only through Pk_Co_Desc; its event also names Pk_Co_Desc, so a listener
        /// filtering on Co_Desc sees no change.
        /// </summary>
        public String Co_Desc
        {
            get { return _pk_Co_Desc; }
            set
            {
                if (_pk_Co_Desc == value) return;
                _pk_Co_Desc = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Desc"));
            }
        }

        #endregion
    }
}
