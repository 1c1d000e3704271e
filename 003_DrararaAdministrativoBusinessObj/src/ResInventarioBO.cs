/*
 * Represents an inventory summary header, mapped to the saResInventario table, that owns a list of
 * ResInventarioRenglonBO rows through its TablaConRenglonesBO base. The header's Tasa is pushed
 * into the rows when Tasa changes and when a row is added, so the rows follow the header's rate.
 * TotalCosto and TotalStock are running figures that lose a row's cost and quantity when the row
 * is removed. TotalCostoOM shows that cost divided by Tasa. Serialization writes every public
 * property by name plus the row lists, and after deserializing the per-row handlers are
 * reattached.
 */
using System.Collections.Generic;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Runtime.Serialization;
using System;
using System.ComponentModel;
using System.Reflection;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saResInventario")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 20, CRUD = 16)]
    public class ResInventarioBO : TablaConRenglonesBO<ResInventarioRenglonBO, IResInventarioRenglonBO>, IResInventarioBO, ISerializable
    {
        #region ATRIBUTOS

        private string _pk_Num_ResInv;
        private string _desc_resinv;
        /// <summary>
        /// Neither constructor sets this field, so it starts null, just as _inicio starts at
        /// DateTime.MinValue.
        /// </summary>
        private string _co_invfisico;
        private DateTime _fecha;
        private string _co_alma;
        private string _co_mone;
        private bool _procesado;
        private DateTime _inicio;
        /// <summary>
        /// Serves as the divisor for TotalCostoOM and as the rate copied into every row.
        /// </summary>
        private decimal _tasa;
        private decimal _totalCosto;
        private decimal _totalStock;
      

        #endregion

        #region CONSTRUCTORES

        public ResInventarioBO()
        {
            this._pk_Num_ResInv = string.Empty;
            this._desc_resinv = string.Empty;
            this._co_alma = string.Empty;
            // DateTime.Now keeps the time of day, so two headers created seconds apart get
            // different Fecha values.
            this._fecha = DateTime.Now;
            this._co_mone = string.Empty;
            this._procesado = false;
            // Tasa starts at 1 so that TotalCostoOM can divide by it before any rate is loaded.
            // The two totals start at 0.
            this._tasa = 1;
            this._totalCosto = 0;
            this._totalStock = 0;
        }

        /// <summary>
        /// This overload applies the defaults of the parameterless constructor, Tasa = 1 among them.
        /// </summary>
        public ResInventarioBO(PKAlmacenBO objPk_InvFisico)
            : this()
        {
            ;
        }

        #endregion

        #region CRUD

        [DatabaseColumn("Num_ResInv", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar | BuscarRenglones)]
        [DatabaseColumn("Num_ResInvOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Num_ResInv
        {
            get
            {
                return this._pk_Num_ResInv;
            }
            set
            {
                // Plain string inequality, so going from null to empty counts as a change and
                // fires both events.
                if (this._pk_Num_ResInv != value)
                {
                    this._pk_Num_ResInv = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Num_ResInv"));
                    // Both events carry the new key; PropertyChanged goes out first, then the
                    // key-change event.
                    InvokeEventCambioPK(value, "Pk_Num_ResInv");
                }

            }
        }



        [DatabaseColumn("Des_ResInv", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_ResInv
        {
            get
            {
                return this._desc_resinv;
            }
            set
            {
                if (this._desc_resinv != value)
                {
                    this._desc_resinv = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_ResInv"));
                }

            }
        }

        
        [DatabaseColumn("Co_Alma", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Alma
        {
            get
            {
                return this._co_alma;
            }
            set
            {
                if (this._co_alma != value)
                {
                    this._co_alma = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
                }

            }
        }


        [DatabaseColumn("Fecha", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                if (this._fecha != value)
                {
                    this._fecha = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
                }
            }
        }


        [DatabaseColumn("Co_InvFisico", ColumnDomain.Char, Size = 20, Nullable = false)]
        public string Co_InvFisico
        {
            get
            {
                return this._co_invfisico;
            }
            set
            {
                if (this._co_invfisico != value)
                {
                    this._co_invfisico = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_InvFisico"));
                }

            }
        }

        [DatabaseColumn("Co_Mone", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Mone
        {
            get
            {
                return this._co_mone;
            }
            set
            {
                if (this._co_mone != value)
                {
                    this._co_mone = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));
                }

            }
        }

        [DatabaseColumn("Tasa", ColumnDomain.Decimal)]
        public decimal Tasa
        {
            get
            {
                return this._tasa;
            }
            set
            {
                if (this._tasa != value)
                {
                    this._tasa = value;

           
                    // While Desactivar_OnPropertyChanged is set, only the header rate changes and
                    // existing rows keep their own Tasa. Rows added later still receive the
                    // current rate from AgregarListaRenglones.
                    if(!this.Desactivar_OnPropertyChanged)
                    {
                        foreach (IResInventarioRenglonBO renglon in this.Renglones.Lista)
                            renglon.Tasa = this._tasa;
                    }

                   
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
                }

            }
        }

        /// <summary>
        /// Procesado and Inicio list Buscar and Actualizar, but not Crear, in their CRUD flags.
        /// </summary>
        [DatabaseColumn("Procesado", ColumnDomain.Boolean, CRUD = Buscar | Actualizar)]
        public bool Procesado
        {
            get
            {
                return this._procesado;
            }
            set
            {
                if (!(this._procesado == value))
                {
                    this._procesado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Procesado"));
                }

            }
        }

        [DatabaseColumn("Inicio", ColumnDomain.DateTime, CRUD = Buscar | Actualizar)]
        public DateTime Inicio
        {
            get
            {
                return this._inicio;
            }
            set
            {
                if (this._inicio != value)
                {
                    this._inicio = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Inicio"));
                }

            }
        }
        #endregion

        #region CALCULO

        public decimal TotalCosto
        {
            get { return _totalCosto; }
            set
            {
                // The guard only skips the assignment; the event below is raised on every set,
                // even when the value is unchanged.
                if (_totalCosto != value) _totalCosto = value;
                // PropiedadNoPersistente is true only while this event runs and is reset right
                // after it.
                PropiedadNoPersistente = true;
                OnPropertyChanged(new PropertyChangedEventArgs("TotalCosto"));
                PropiedadNoPersistente = false;
            }
        }
        public decimal TotalCostoOM
        {
            // This getter needs a non-zero Tasa. Example: TotalCosto 250.00 with Tasa 4 reads as
            // 62.50.
            get { return Math.Round(_totalCosto / _tasa, 2); }
            set //Para poder setearlo en el asociado al grid
            {
                // Example: setting 62.50 with Tasa 4 gives 250.00. If TotalCosto already holds
                // 250.00, nothing happens; otherwise the TotalCosto setter stores the value and
                // raises its event before this one.
                if (_totalCosto == Math.Round(value * _tasa, 2)) return;
                TotalCosto = Math.Round(value * _tasa, 2);
                PropiedadNoPersistente = true;
                OnPropertyChanged(new PropertyChangedEventArgs("TotalCostoOM"));
                PropiedadNoPersistente = false;
            }
        }
        public decimal TotalStock
        {
            get { return this._totalStock; }
            set
            {
                // Works like TotalCosto: the assignment is guarded, but the event fires on every
                // set.
                if (this._totalStock != value) this._totalStock = value;
                this.PropiedadNoPersistente = true;
                OnPropertyChanged(new PropertyChangedEventArgs("TotalStock"));
                this.PropiedadNoPersistente = false;
            }
        }
        #endregion

        #region ARMAR EVENTO

        protected override void ArmarEventosAlEliminarListaRenglones(IResInventarioRenglonBO objRenglon)
        {
            // Example: 3 units at 10.555 give 31.665, which Math.Round's default
            // round-half-to-even rule turns into 31.66, so 31.66 leaves the total.
            TotalCosto -= Math.Round(objRenglon.Total_Art * objRenglon.Cost_Unit, 2);
            TotalStock -= objRenglon.Total_Art;
            // The totals are adjusted before the base removal handling runs.
            base.ArmarEventosAlEliminarListaRenglones(objRenglon);
        }

        #endregion

        public override void AgregarListaRenglones(int iPos, IResInventarioRenglonBO renglon)
        {
            // The rate is copied before the base add, so the row already carries the header's rate
            // when the base handling for new rows runs.
            renglon.Tasa = Tasa;//Se asocia a la Tasa del padre.

            base.AgregarListaRenglones(iPos, renglon);
        }
        #region ISerializable

        /// <summary>
        /// This constructor does not chain to the parameterless one, so fields start at their type
        /// defaults, with Tasa at 0, until the loop sets them from info.
        /// </summary>
        protected ResInventarioBO(SerializationInfo info, StreamingContext context)
        {            
            PropertyInfo propInfo;
            PropertyInfo[] lProps = this.GetType().GetProperties();

            for (int i = 0; i < lProps.Length; i++)
            {
                propInfo = lProps[i];
                // Each public property is read back under its own name, matching what
                // GetObjectData wrote. SerializationInfo.GetValue throws if a name is missing.
                propInfo.SetValue(this, info.GetValue(propInfo.Name, propInfo.PropertyType), null);
            }            
                        
            // The keys lista, listacambio and lista_eliminados must match the ones written in
            // GetObjectData.
            Renglones.Lista = (List<IResInventarioRenglonBO>)info.GetValue("lista", typeof(List<IResInventarioRenglonBO>));
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
            RenglonesEliminados.Lista = (List<IResInventarioRenglonBO>)info.GetValue("lista_eliminados", typeof(List<IResInventarioRenglonBO>));
                        
        }

        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            if (Renglones != null)
                if (Renglones.Lista != null)
                {
                    for (int i = 0; i < Renglones.Lista.Count; i++)
                    {
                        IResInventarioRenglonBO objRenglon = Renglones.Lista[i];
                        // Reattaches each row's handlers in list order, as for a freshly added
                        // row, because the list is restored without going through
                        // AgregarListaRenglones.
                        ArmarEventosAlAgregarListaRenglones(objRenglon);
                    }
                }

          
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PropertyInfo propInfo;
            PropertyInfo[] lProps = this.GetType().GetProperties();
            for (int i = 0; i < lProps.Length; i++)
            {
                propInfo = lProps[i];
                // Every public property, the computed TotalCostoOM included, is written by name,
                // so this method and the serialization constructor must see the same set of
                // properties.
                info.AddValue(propInfo.Name, propInfo.GetValue(this, null));
            }            

            if (Renglones != null)
            {
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);            
        }
        #endregion     
    }
}
