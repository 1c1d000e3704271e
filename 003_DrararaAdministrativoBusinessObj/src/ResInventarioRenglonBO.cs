/*
 * One line of an inventory document stored in saResInventarioReng. It carries the article code,
 * two unit codes, totals with their theoretical counterparts, a unit cost and an exchange rate.
 * Each mapped setter ignores unchanged values and notifies the owning document through
 * RenglonCambio, but only when someone is subscribed, before raising its own PropertyChanged.
 * Cost_Unit_Om is not stored; it is computed from Cost_Unit and Tasa. Serialization copies every
 * public property by name except EventRenglonCambio, and the restore runs with
 * Desactivar_OnPropertyChanged set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Reflection;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saResInventarioReng")]
    public class ResInventarioRenglonBO : RenglonesBO, IResInventarioRenglonBO
    {
        #region Campos

        private string _pk_num_resinv;
        private string _co_art;
        private string _co_uni;
        private string _sco_uni;
        private decimal _total_art;
        private decimal _total_art_teo;
        private decimal _stotal_art;
        private decimal _stotal_art_teo;
        
        /// <summary>
        /// Backing value for Cost_Unit. Cost_Unit_Om reads and writes through this field together
        /// with _tasa.
        /// </summary>
        private decimal _cost_unit;


        /// <summary>
        /// Campo que se utiliza cuando se recibe Res. Inventario desde Ord. Compra
        /// </summary>  
        private decimal _tasa;
        #endregion


        #region Constructores

        /// <summary>
        /// Tasa starts at 1, so Cost_Unit_Om equals Cost_Unit rounded to five decimals until a rate
        /// is assigned.
        /// </summary>
        public ResInventarioRenglonBO()
            : base()
        {
            _pk_num_resinv = string.Empty;
            _co_art = string.Empty;
            _total_art = 0;
            _stotal_art = 0;
            _total_art_teo = 0;
            _stotal_art_teo = 0;
            
            _co_uni = string.Empty;
            _sco_uni = string.Empty;
            _cost_unit = 0;
            _tasa = 1;
        }

        /// <summary>
        /// This overload applies the defaults of the parameterless constructor, Tasa = 1 among them.
        /// </summary>
        public ResInventarioRenglonBO(IPKResInventarioBO objPk_TransladoBO)
            : this()
        {

        }

        #endregion


        #region Propiedades
        /// <summary>
        /// Mapped twice. Num_ResInv is used for Crear, Buscar, Actualizar and BuscarRenglones, and
        /// Num_ResInvOri is flagged GetObjectOld for Actualizar and Eliminar.
        /// </summary>
        [DatabaseColumn("Num_ResInv", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("Num_ResInvOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Num_ResInv
        {
            get { return _pk_num_resinv; }
            set
            {
                if (_pk_num_resinv == value) return;
                _pk_num_resinv = value;
                // The parent is told that "Renglones" changed rather than the specific property
                // name. The call is skipped when _eventRenglonCambio has no subscriber.
                if (base._eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Num_ResInv"));
            }
        }

        [DatabaseColumn("Co_Art", ColumnDomain.Char, Size = 30, Nullable = false)]
        public string Co_Art
        {
            get { return _co_art; }
            set
            {
                if (_co_art == value) return;
                _co_art = value;
                if (base._eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
            }
        }

        [DatabaseColumn("Stotal_art", ColumnDomain.Decimal, Nullable = false)]
        public decimal STotal_Art
        {
            get { return _stotal_art; }
            set
            {
                if (_stotal_art == value) return;
                _stotal_art = value;
                if (base._eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new PropertyChangedEventArgs("STotal_Art"));
            }
        }

        [DatabaseColumn("Stotal_art_teo", ColumnDomain.Decimal, Nullable = false)]
        public decimal STotal_Art_Teo
        {
            get { return _stotal_art_teo; }
            set
            {
                if (_stotal_art_teo == value) return;
                _stotal_art_teo = value;
                if (base._eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new PropertyChangedEventArgs("STotal_Art_Teo"));
            }
        }

        [DatabaseColumn("Total_art", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Art
        {
            get { return _total_art; }
            set
            {
                if (_total_art == value) return;
                _total_art = value;
                if (base._eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new PropertyChangedEventArgs("Total_Art"));
            }
        }

        [DatabaseColumn("Total_art_teo", ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Art_Teo
        {
            get { return _total_art_teo; }
            set
            {
                if (_total_art_teo == value) return;
                _total_art_teo = value;
                if (base._eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new PropertyChangedEventArgs("Total_Art_Teo"));
            }
        }

        [DatabaseColumn("Co_Uni", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get { return _co_uni; }
            set
            {
                if (_co_uni == value) return;
                _co_uni = value;
                if (base._eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
            }
        }

        [DatabaseColumn("Sco_Uni", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string SCo_Uni
        {
            get { return _sco_uni; }
            set
            {
                if (_sco_uni == value) return;
                _sco_uni = value;
                if (base._eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new PropertyChangedEventArgs("Sco_Uni"));
            }
        }

        [DatabaseColumn("Cost_Unit", ColumnDomain.Decimal, Nullable = false)]
        public decimal Cost_Unit
        {
            get { return _cost_unit; }
            set
            {
                if (_cost_unit == value) return;
                _cost_unit = value;
                if (base._eventRenglonCambio != null) base.RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new PropertyChangedEventArgs("Cost_Unit"));
            }
        }

        /// <summary>
        /// This property has no DatabaseColumn, so it is derived and never stored. Example: with
        /// Cost_Unit 100 and Tasa 4 it returns 25, and with Tasa 3 it returns 33.33333. Tasa must
        /// not be zero, because decimal division by zero throws DivideByZeroException.
        /// </summary>
        public decimal Cost_Unit_Om
        {
            get { return Math.Round(_cost_unit / _tasa, 5); }
            set
            {
                // While the deserialization constructor has this flag set, the reflection pass
                // cannot overwrite Cost_Unit with a value computed from whatever Tasa holds at
                // that moment. Cost_Unit is restored directly under its own name instead.
                if (base.Desactivar_OnPropertyChanged) return;
                // Converts back by multiplying by the rate. Example: assigning 25.5 with Tasa 4
                // gives 102. An equal rounded result is ignored, and a different one goes through
                // Cost_Unit so that its notifications fire.
                if (_cost_unit == Math.Round((value * _tasa), 5)) return;
                Cost_Unit = Math.Round((value * _tasa), 5);
            }
        }

        /// <summary>
        /// Only mapped for Buscar, and it has no change notification.
        /// </summary>
        [DatabaseColumn("Art_Des", ColumnDomain.Char, Size = 60, CRUD = Buscar)]
        public string Art_Des { get; set; }

        /// <summary>
        /// The setter raises no notification and leaves Cost_Unit untouched, so only the value that
        /// Cost_Unit_Om returns changes.
        /// </summary>
        [DatabaseColumn("Tasa", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Tasa
        {
            get { return _tasa; }
            set { _tasa = value; }
        }

        /// <summary>
        /// Has no column mapping and no notification.
        /// </summary>
        public bool Mostrar_Stock { get; set; }
        #endregion


        #region Reglas


        /// <summary>
        /// Empty override, so no validation rule applies to these lines, whatever the parent or
        /// origin value.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }
        #endregion


        #region Serializar
        /// <summary>
        /// The flag is raised only for the duration of the property loop and cleared once every
        /// property has been set.
        /// </summary>
        protected ResInventarioRenglonBO(SerializationInfo info, StreamingContext context)
        {
            base.Desactivar_OnPropertyChanged = true;
            // EventRenglonCambio is excluded both here and in GetObjectData, so the parent's
            // subscription is neither written nor restored.
            var query = from p in this.GetType().GetProperties()
                        where p.Name != "EventRenglonCambio"
                        select p;

            foreach (PropertyInfo p in query) p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);

            base.Desactivar_OnPropertyChanged = false;
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            var query = from p in this.GetType().GetProperties()
                        where p.Name != "EventRenglonCambio"
                        select p;

            // Every other public property is written by name, including the computed Cost_Unit_Om,
            // whose setter ignores the value again on restore.
            foreach (PropertyInfo p in query) info.AddValue(p.Name, p.GetValue(this, null));
        }
        #endregion

        /// <summary>
        /// Mapped only for Buscar. The setter neither calls RenglonCambio nor raises
        /// PropertyChanged.
        /// </summary>
        [DatabaseColumn("RowGuid_Articulo", ColumnDomain.Guid, Nullable = false, CRUD = Buscar)]
        public Guid RowGuid_Articulo
        {
            get { return _rowguidArticulo; }
            set
            {
                if (_rowguidArticulo == value) return;
                _rowguidArticulo = value;
            }
        }
        private Guid _rowguidArticulo;
    }
}
