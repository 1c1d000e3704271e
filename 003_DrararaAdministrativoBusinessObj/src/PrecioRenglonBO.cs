/*
 * Holds one article price row and maps each property to a column of the saRenglonPrecio table
 * through attributes. Its key is made of the article code, price type, Calculado code, start date
 * and the PrecioOm flag. Every setter follows one pattern: return on an unchanged value, store it,
 * call RenglonCambio when its handler field is set, then raise OnPropertyChanged. Each key
 * property carries two column mappings, the second flagged with GetObjectOld. Serialization walks
 * the public properties by reflection in both directions, so the constructor and GetObjectData
 * must skip the same names.
 */
using System;
using System.Runtime.Serialization;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Clase que representa el Renglon de la los precios de los articulos
	/// </summary>
	[Serializable()]
    [DatabaseTableAttribute("saRenglonPrecio")]
    public class PrecioRenglonBO : RenglonesBO, IPrecioRenglonBO
    {
       
        #region Constructores

        /// <summary>
        /// Only the article code starts as an empty string; the price-type key and the other
        /// strings stay null until assigned.
        /// </summary>
        public PrecioRenglonBO()
        {
            _pkCoArt = String.Empty;
        }

        public PrecioRenglonBO(IPKPrecioRenglonBO objPK)
        {
            // Writes the field directly, so no change notification fires while the row is built;
            // Pk_Reng_Num goes through the inherited property instead.
            _pkCoArt = objPK.PkCoArt;
            this.Pk_Reng_Num = objPK.Pk_Reng_Num;
        }

        #endregion

        #region PK

        private string _pkCoArt;
        private string _pkCoTipoPrecio;

        /// <summary>
        /// The setter enforces no length; the Size values belong to the column mappings only.
        /// </summary>
        [DatabaseColumnAttribute("co_art", ColumnDomain.String, Size = 30, IsPk = true, CRUD = 7
           )]
        [DatabaseColumnAttribute("co_artOri", ColumnDomain.String, Size = 30, IsPk = true, GetObjectOld = true, CRUD = 12
            )]
        public string PkCoArt
        {
            get { return _pkCoArt; }
            set
            {
                // The guard makes repeated assignments silent, and string comparison is ordinal
                // and case-sensitive, so changing "A1" to "a1" counts as a change and raises both
                // events.
                if (_pkCoArt == value) return;
                _pkCoArt = value;
                // This call happens only when the handler field is set, and it passes "Renglones"
                // rather than the property name; the OnPropertyChanged below carries the specific
                // name.
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PkCoArt"));
            }
        }

        [DatabaseColumnAttribute("co_tipoprecioOri", ColumnDomain.String, Size = 4, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("co_tipoprecio", ColumnDomain.String, Size = 4, IsPk = true, CRUD = 7)]
        public string PkCoTipoPrecio
        {
            get { return _pkCoTipoPrecio; }
            set
            {
                if (_pkCoTipoPrecio == value) return;
                _pkCoTipoPrecio = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PkCoTipoPrecio"));
            }
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// This field backs DescFijo; the price-type key is kept separately in _pkCoTipoPrecio.
        /// </summary>
        private string _tipoPrecio;
        [DatabaseColumnAttribute("desc_fijo", ColumnDomain.VarChar, Size = 60)]
        public string DescFijo
        {
            get { return _tipoPrecio; }
            set
            {
                if (_tipoPrecio == value) return;
                _tipoPrecio = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("TipoPrecio"));
            }
        }

        /// <summary>
        /// Holds the six-character value mapped to the co_alma_calculado key columns, separate from
        /// CodAlma, which maps to the non-key co_alma column.
        /// </summary>
        private string _calculado;

        [DatabaseColumnAttribute("co_alma_calculadoOri", ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("co_alma_calculado", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 7)]
        public string Calculado
        {
            get { return _calculado; }
            set
            {
                if (_calculado == value) return;
                _calculado = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Calculado"));
            }
        }

        private DateTime _desde;

        [DatabaseColumnAttribute("desdeOri", ColumnDomain.DateTime, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("desde", ColumnDomain.DateTime, IsPk = true, CRUD = 7)]
        public DateTime Desde
        {
            get { return _desde; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as unchanged, and the stored Kind stays as it was.
                if (_desde == value) return;
                _desde = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desde"));
            }
        }

        private string _codAlma;
        [DatabaseColumnAttribute("co_alma", ColumnDomain.String, Size = 6)]
        public string CodAlma
        {
            get { return _codAlma; }
            set
            {
                if (_codAlma == value) return;
                _codAlma = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CodAlma"));
            }
        }

        private DateTime _hasta;
        /// <summary>
        /// Unlike Desde, Hasta has no key or Ori mapping, so changing it leaves the row's key
        /// columns alone.
        /// </summary>
        [DatabaseColumnAttribute("hasta", ColumnDomain.DateTime)]
        public DateTime Hasta
        {
            get { return _hasta; }
            set
            {
                if (_hasta == value) return;
                _hasta = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta"));
            }
        }

        private decimal _monto;
        [DatabaseColumnAttribute("monto", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto
        {
            get { return _monto; }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 returns here, so
                // the stored value keeps its single decimal place and no event is raised.
                if (_monto == value) return;
                _monto = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto"));
            }
        }

        private bool _precioOm;
        /// <summary>
        /// Like the other key columns, this "Ori" mapping takes the value from before editing.
        /// </summary>
        [DatabaseColumnAttribute("precioOm", ColumnDomain.Boolean, IsPk = true, CRUD = 7)]
        [DatabaseColumnAttribute("precioOmOri", ColumnDomain.Boolean, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public bool PrecioOm
        {
            get { return _precioOm; }
            set
            {
                // For a bool, only a flip between true and false gets past this guard and raises
                // events.
                if (_precioOm == value) return;
                _precioOm = value;
                if (this._eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("PrecioOm"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(("PrecioOm")));
            }
        }

        #endregion 



		/// <summary>
		/// Corresponde al Método de la validación del renglón de detalles
		/// </summary>
		/// <param name="objPadre">Objeto Padre</param>
		/// <param name="iOriComprobante">Origen para Agrupar el Comprobante</param>
		public override void RenglonValido(object objPadre, int iOriComprobante)
		{
		}
        /// <summary>
        /// Corresponde al Método que indica el constructor para la serialización del Objeto
        /// </summary>
        /// <param name="info">Información de la Serialización</param>
        /// <param name="context">Contexto de la Serialización</param>
        protected PrecioRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Every public property, inherited ones included, is read back by its own name and
            // type, except EventRenglonCambio. A name absent from info makes GetValue throw.
            // Assignment goes through the setters, so any value that differs from the field
            // default raises OnPropertyChanged during deserialization.
            foreach (PropertyInfo property in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                property.SetValue(this, info.GetValue(property.Name, property.PropertyType), null);
        }
        
        /// <summary>
        /// Corresponde al Método que devuelve la información que va a ser serializado del objeto
        /// </summary>
        /// <param name="info">Información de la Serialización</param>
        /// <param name="context">Contexto de la Serialización</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Uses the same filter as the serialization constructor, so each property written here
            // is read back under the same name. A new public property joins both sides
            // automatically and must accept its stored value back through its setter.
            foreach (PropertyInfo property in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(property.Name, property.GetValue(this, null));
        }
	}
}
