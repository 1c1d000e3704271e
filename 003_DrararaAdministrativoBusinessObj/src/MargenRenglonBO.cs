/*
 * Represents one margin row for the saArtMargen table: a minimum and maximum amount for an article
 * and price code, identified by a row number. Each mapped property records a current key column
 * and an "Ori" key column. Setters do nothing when the value is unchanged. Changes to the article,
 * price code or amounts also raise RenglonCambio with "Renglones" before the property's own change
 * event. Serialization goes through public properties found by reflection, and the write side and
 * the read side use the same property names.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Reflection;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Objeto que hereda de RenglonBO 
	/// </summary>
	[Serializable]
	[DatabaseTable("saArtMargen")]
	public class MargenRenglonBO : RenglonesBO, IMargenRenglonBO
	{
		private string _pk_Co_Art;
		private string _pk_Co_TipoPrecio;
        private decimal _monto_Min;
        private decimal _monto_Max;
		/// <summary>
		/// Not set by either constructor, so it stays 0 until it is assigned.
		/// </summary>
		private int _pkRengNum;
		/// <summary>
		/// Insancia el objeto
		/// </summary>
		public MargenRenglonBO()
		{
			// Strings start empty rather than null, so a new row compares and saves as blank
			// codes.
			this._pk_Co_Art = string.Empty;
			this._pk_Co_TipoPrecio = string.Empty;
            this._monto_Min = new decimal(0.0);
            this._monto_Max = new decimal(0.0);
		}
		
		/// <summary>
		/// Instancia el objeto
		/// </summary>
		/// <param name="pkMargenRenglon">Interface  PKMargenRenglonBO</param>
		public MargenRenglonBO(IPKMargenRenglonBO pkMargenRenglon)
		{
			// Fields are not initialized here, so any field the base copy leaves unset keeps its
			// default: null for the strings and zero for the rest.
			base.ActualizarObjetoBaseDesdeObjeto(pkMargenRenglon);
		}

		/// <summary>
		/// The plain column carries the current value for create, search and update. The Ori column
		/// is marked GetObjectOld for update and delete, so that the existing row can be located by
		/// its earlier key.
		/// </summary>
		[DatabaseColumn("RENG_NUM", ColumnDomain.Integer, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		[DatabaseColumn("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD =  Actualizar | Eliminar)]
		public int Pk_Reng_Num
		{
			get { return this._pkRengNum; }
			set
			{
				// Unlike the other setters, this one raises no RenglonCambio, so renumbering a row
				// does not signal a change in the row set.
				if (this._pkRengNum != value)
				{
					this._pkRengNum = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Reng_Num"));
				}
			}
		}

		#region Propiedades
		/// <summary>
		/// Propiedad Co_Art
		/// </summary>
		[DatabaseColumn("Co_Art", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		[DatabaseColumn("Co_ArtOri", ColumnDomain.Char, Size = 30, IsPk = true, GetObjectOld = true, CRUD =  Actualizar | Eliminar)]
		public string Pk_Co_Art
		{
			get { return this._pk_Co_Art; }
			set
			{
				if (this._pk_Co_Art != value)
				{
					this._pk_Co_Art = value;
					// The event is raised only when a handler is attached. For example, changing
					// Pk_Co_Art from "A1" to "A2" raises RenglonCambio first and then the
					// Pk_Co_Art change event.
					if (this._eventRenglonCambio != null)
						this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
					this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Art"));
				}
			}
		}

		/// <summary>
		/// Propiedad Co_TipoPrecio
		/// </summary>
		[DatabaseColumn("Co_Precio", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		[DatabaseColumn("Co_PrecioOri", ColumnDomain.Char, Size = 30, IsPk = true, GetObjectOld = true, CRUD =  Actualizar | Eliminar)]
		public string Pk_Co_Precio
		{
			get { return this._pk_Co_TipoPrecio; }
			set
			{
				if (this._pk_Co_TipoPrecio != value)
				{
					this._pk_Co_TipoPrecio = value;
					if (this._eventRenglonCambio != null)
						this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
					this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Precio"));
				}
			}
		}

        /// <summary>
        /// Propiedad Monto_Min
        /// </summary>
        [DatabaseColumn("Monto_Min", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Min
        {
            get { return this._monto_Min; }
            set
            {
                // Setting the same amount again, for example 10 to 10, raises no events.
                if (this._monto_Min != value)
                {
                    this._monto_Min = value;
                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Min"));
                }
            }
        }

        /// <summary>
        /// Propiedad Monto_Max
        /// </summary>
        [DatabaseColumn("Monto_Max", ColumnDomain.Decimal, Nullable = false)]
        public decimal Monto_Max
        {
            get { return this._monto_Max; }
            set
            {
                if (this._monto_Max != value)
                {
                    this._monto_Max = value;
                    if (this._eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Monto_Max"));
                }
            }
        }
		#endregion

		#region IRenglonesBO Members
 
		/// <summary>
		/// Valida si el renglo cuenta con la información requerida
		/// </summary>
		/// <param name="objPadre">Objeto padre</param>
		/// <param name="iOriComprobante">Como es Nuevo o Edición</param>
		public override void RenglonValido(object objPadre,int iOriComprobante)
		{
			
		}



		#endregion

		/// <summary>
		/// Constructor de deserialización
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected MargenRenglonBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Every public property except EventRenglonCambio is restored through its setter, so
			// the setters' notifications run during deserialization. A name missing from info
			// makes GetValue throw.
			foreach (PropertyInfo p in from p in this.GetType().GetProperties() where p.Name != "EventRenglonCambio" select p)
			{
				p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
			}
		}

		/// <summary>
		///Método para Serializar
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// This filter must match the one in the deserialization constructor, so that every
			// name written here is read back there.
			foreach (PropertyInfo p in from p in this.GetType().GetProperties() where p.Name != "EventRenglonCambio" select p)
			{
				info.AddValue(p.Name, p.GetValue(this, null));
			}
		}
	}
}
