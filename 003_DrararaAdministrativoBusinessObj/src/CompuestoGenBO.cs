/*
 * Models a header record mapped to table saArtCompuestoGen that owns a list of
 * CompuestoGenRenglonBO lines through its TablaConRenglonesBO base. Header values live in private
 * fields exposed as column-mapped properties whose setters skip equal values and otherwise raise a
 * change notification; the key setter also calls InvokeEventCambioPK. Serialization is done by
 * hand: GetObjectData writes every public property by name together with the line lists, the
 * protected constructor reads them back, and the OnDeserialized callback then passes each restored
 * line to ArmarEventosAlAgregarListaRenglones.
 */
using System;
using System.Collections.Generic;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data.Common;
using Drarara.Base.BusinessObjects;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Reflection;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saArtCompuestoGen")]
    [DatabaseColumn("Campo",ColumnDomain.VarChar
        , Size = 20
        , CRUD = 16)]
    public class CompuestoGenBO : TablaConRenglonesBO<CompuestoGenRenglonBO, ICompuestoGenRenglonBO>,
            ICompuestoGenBO
    {
        private string _pk_Gene_Num;
        private DateTime _fecha;
        private string _co_Art;
        private decimal _tasa;
        private string _moneda;
        private string _dis_Cen;
        private DateTime _fecCom;
        private int _numCom;
        private decimal _total_Art;
        private decimal _sTotal_Art;
        private decimal _costo_Tot;
        private string _co_Alma;
        private string _co_Uni;
        private bool _gene_art;
        /// <summary>
        /// This field has no column mapping and is not set by either constructor, so it starts at
        /// the enum's default value. Because it is a public property, the custom serialization
        /// below still writes and reads it.
        /// </summary>
        private AuxiliarDefinicionBO.TipoManejoStock _tipoManejoStock;

        #region Constructor
        public CompuestoGenBO()
            : base()
        {
            // The fields start at their defaults, so only assignments that differ raise
            // notifications. Tasa = 1 and Total_Art = 1 do, while STotal_Art = 0 and Costo_Tot = 0
            // equal the decimal default and return early. string.Empty differs from null, so it
            // notifies.
            Fecha = DateTime.Now;
            Co_Art = string.Empty;
            Tasa = 1;
            Moneda = string.Empty;
            Dis_Cen = string.Empty;
            Total_Art = 1;
            STotal_Art = 0;
            Costo_Tot = 0;
            Co_Alma = string.Empty;
        }

        public CompuestoGenBO(IPKCompuestoGenBO objCompuestoGenBO) 
            : base()
		{   
            // The key is read first, so its setter raises the key notification and
            // InvokeEventCambioPK before the other defaults are set. A null argument throws
            // NullReferenceException here.
            Pk_Gene_Num = objCompuestoGenBO.Pk_Gene_Num;
            Fecha = DateTime.Now;
            Co_Art = string.Empty;
            // Unlike the parameterless constructor, Tasa starts at 0 here. That equals the field
            // default, so no notification is raised.
            Tasa = 0;
            Moneda = string.Empty;
            Dis_Cen = string.Empty;
            Total_Art = 1;
            STotal_Art = 0;
            Costo_Tot = 0;
            Co_Alma = string.Empty;

			// This overwrites the field directly after Fecha was already set through the property.
			// The result is a slightly later timestamp with no second notification.
			_fecha = DateTime.Now;
		}
        #endregion

        /// <summary>
        /// The key carries two mappings, Gene_Num and Gene_NumOri. The second is flagged IsPk and
        /// GetObjectOld, and each mapping has its own CRUD value.
        /// </summary>
        [DatabaseColumn("Gene_Num",ColumnDomain.VarChar
            , Size=20
            ,IsPk=true
            ,CRUD= 71)]
        [DatabaseColumn("Gene_NumOri", ColumnDomain.VarChar
            , Size = 20
            , IsPk = true
            , GetObjectOld =true
            , CRUD = 12)]
        public string Pk_Gene_Num
        {
            get { return _pk_Gene_Num; }
            set
            {
                if (_pk_Gene_Num == value) return;
                _pk_Gene_Num = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Gene_Num"));
                // This runs after the property notification and passes the new key and the
                // property name. It runs only when the key actually changed, because of the early
                // return above.
                InvokeEventCambioPK(value, "Pk_Gene_Num");
            }
        }

        [DatabaseColumn("Fecha",ColumnDomain.DateTime, Nullable = false)]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha == value) return;
                _fecha = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
            }
        }

        [DatabaseColumn("Co_Art",ColumnDomain.VarChar, Size = 30, Nullable = true, IsDescripcion = true)]
        public string Co_Art
        {
            get { return _co_Art; }
            set
            {
                if (_co_Art == value) return;
                _co_Art = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
            }
        }

        [DatabaseColumn("Tasa", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (_tasa == value) return;
                _tasa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tasa"));
            }
        }

        [DatabaseColumn("co_mone", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Moneda
        {
            get { return _moneda; }
            set
            {
                if (_moneda == value) return;
                _moneda = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
            }
        }

        [DatabaseColumn("Dis_Cen",ColumnDomain.VarChar, Nullable = false)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set
            {
                if (_dis_Cen == value) return;
                _dis_Cen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        [DatabaseColumn("FecCom",ColumnDomain.DateTime, Nullable = false, CRUD = 2)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom == value) return;
                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        [DatabaseColumn("NumCom",ColumnDomain.Integer, Nullable = false, CRUD = 2)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom == value) return;
                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        [DatabaseColumn("Total_Art",ColumnDomain.Decimal, Nullable = false)]
        public decimal Total_Art
        {
            get { return _total_Art; }
            set
            {
                if (_total_Art == value) return;
                _total_Art = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Total_Art"));
            }
        }

        [DatabaseColumn("STotal_Art",ColumnDomain.Decimal, Nullable = false)]
        public decimal STotal_Art
        {
            get { return _sTotal_Art; }
            set
            {
                if (_sTotal_Art == value) return;
                _sTotal_Art = value;
                OnPropertyChanged(new PropertyChangedEventArgs("STotal_Art"));
            }
        }

        [DatabaseColumn("Costo_Tot", ColumnDomain.Decimal, Nullable = false)]
        public decimal Costo_Tot
        {
            get { return _costo_Tot; }
            set
            {
                if (_costo_Tot == value) return;
                _costo_Tot = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Costo_Tot"));
            }
        }

        [DatabaseColumn("Co_Alma", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Alma
        {
            get { return _co_Alma; }
            set
            {
                if (_co_Alma == value) return;
                _co_Alma = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Alma"));
            }
        }

        [DatabaseColumn("Gene_Art", ColumnDomain.Boolean, Nullable = false)]
        public bool Gene_Art
        {
            get { return _gene_art; }
            set
            {
                if (_gene_art == value) return;
                _gene_art = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Gene_Art"));
            }
        }

        [DatabaseColumn("Co_Uni", ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get { return _co_Uni; }
            set
            {
                if (_co_Uni == value) return;
                _co_Uni = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
            }
        }

        #region Serialization

        /// <summary>
        /// Constructor de deserialización
        /// </summary>
        /// <param name="info">Datos serializados</param>
        /// <param name="context">Informacion del contexto de la serialización</param>
        protected CompuestoGenBO(SerializationInfo info, StreamingContext context)
            : base()
        {
            // State is restored by name rather than by position. For each public property,
            // inherited ones included, the value stored under that property's name is read and
            // assigned through its setter, so the setters shown here run and raise notifications
            // for values that differ from the field defaults. The order GetProperties returns does
            // not matter, because each lookup is keyed by name.
            PropertyInfo propertyInfo;
            foreach (PropertyInfo pi in GetType().GetProperties())
            {
              propertyInfo = pi;
              propertyInfo.SetValue(this, info.GetValue(propertyInfo.Name, propertyInfo.PropertyType), null);
            }            
            // The line list and its change flag are read from the keys GetObjectData writes, lista
            // and listacambio, after the properties are set. The removed lines are then read from
            // lista_eliminados.
            Renglones.Lista = (List<ICompuestoGenRenglonBO>)info.GetValue("lista", typeof(List<ICompuestoGenRenglonBO>));
            Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));

            RenglonesEliminados.Lista = (List<ICompuestoGenRenglonBO>)info.GetValue("lista_eliminados", typeof(List<ICompuestoGenRenglonBO>));
        }


        /// <summary>
        /// Método que ejecuta una vez que el objeto fué deserializado
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
       { 
           // This runs after the deserialization constructor has restored the lists. The two null
           // checks skip the loop when there is no line list; otherwise each restored line is
           // passed, in list order, to ArmarEventosAlAgregarListaRenglones.
           if (Renglones  != null)
               if (Renglones.Lista != null)
               {
                   for (int i = 0; i < Renglones.Lista.Count; i++)
                   {
                       ICompuestoGenRenglonBO item = Renglones.Lista[i];
                       ArmarEventosAlAgregarListaRenglones(item);
                   }
               }
        }

        /// <summary>
        /// Método que se ejecuta para serializar el objeto
        /// </summary>
        /// <param name="info">Datos serializados</param>
        /// <param name="context">Informacion del contexto de la serialización</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Get all the public properties of this object.
            PropertyInfo[] properties = GetType().GetProperties();
            // Each public property, inherited ones included, is stored under its own name, which
            // is the key the deserialization constructor looks up. Renaming a property therefore
            // changes its key, and data saved under the old name will no longer be found.
            foreach (PropertyInfo fi in properties)
                info.AddValue(fi.Name, fi.GetValue(this, null));

            if (Renglones != null)
            {
                // Lines are stored under lista and their change flag under listacambio. When there
                // is no line list, null is stored under lista.
                info.AddValue("lista", Renglones.Lista);
                info.AddValue("listacambio", Renglones.ListaCambio);
            }
            else
                info.AddValue("lista", null);

            // Removed lines go under lista_eliminados, with null stored when there is no
            // removed-line list, so that key is always written.
            if (RenglonesEliminados != null)
                info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion

        public AuxiliarDefinicionBO.TipoManejoStock UtilizarTipoManejoStock
        {
            get { return _tipoManejoStock; }
            set
            {
                // Unlike the column properties, this setter stores the value without raising a
                // change notification.
                if (_tipoManejoStock == value) return;
                _tipoManejoStock = value;
            }
        }
    }
}
