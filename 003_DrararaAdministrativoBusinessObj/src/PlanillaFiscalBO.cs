using System;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Objeto que representa una fila de la tabla PlanillaFiscal
	/// </summary>
	[Serializable]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 10, CRUD = ProximoCodigo)]
	[DatabaseTable("saPlanillaFiscal")]
	public class PlanillaFiscalBO : TablaBO, IPlanillaFiscalBO
	{
		#region Campos
		/// <summary>
		/// Propiedad Cod_Plan
		/// </summary>
		private string _pk_cod_plan;

		/// <summary>
		/// Propiedad Des_Plan
		/// </summary>
		private string _des_plan;

		/// <summary>
		/// Propiedad Tipo
		/// </summary>
		private string _tipo;

		/// <summary>
		/// Propiedad Mes
		/// </summary>
		private int _mes;

		/// <summary>
		/// Propiedad Ano
		/// </summary>
		private int _ano;

		/// <summary>
		/// Propiedad Fecha_Pago
		/// </summary>
		private DateTime _fecha_pago;

		/// <summary>
		/// Propiedad Numero_Plan
		/// </summary>
		private string _numero_plan;

		/// <summary>
		/// Propiedad Monto
		/// </summary>
		private decimal _monto;
		#endregion

		#region Constructor
		/// <summary>
		/// Instancia el objeto
		/// </summary>
		public PlanillaFiscalBO()
		{
			// Text fields start empty rather than null, so the not-null columns des_plan and
			// numero_plan always have a value.
			this._pk_cod_plan = string.Empty;
			this._des_plan = string.Empty;
			this._tipo = string.Empty;
			// DateTime.Today carries no time part, so the default payment date is midnight of the
			// current day.
			this._fecha_pago = DateTime.Today;
			this._numero_plan = string.Empty;
			// The period defaults to the current year and month (Mes from 1 to 12). These are
			// assigned through the properties, so change events fire during construction.
			this.Ano = DateTime.Now.Year;
			this.Mes = DateTime.Now.Month;
		}

		/// <summary>
		/// Instancia el objeto
		/// </summary>
		/// <param name="objPK_PlanillaFiscalBO">Interface PKPlanillaFiscalBO</param>
		public PlanillaFiscalBO(IPKPlanillaFiscalBO objPK_PlanillaFiscalBO)
		{

		}
		#endregion

		#region Propiedades
		/// <summary>
		/// Propiedad Cod_Plan
		/// </summary>
		[DatabaseColumn("Cod_Plan", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		[DatabaseColumn("Cod_PlanOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD =  Actualizar | Eliminar)]
		public string Pk_Cod_Plan
		{
			get { return this._pk_cod_plan; }
			set
			{
				// The event fires only when the code actually changes. Cod_Plan and Cod_PlanOri
				// map the same value, with the "Ori" column used for edit and delete to locate the
				// stored row.
				if (this._pk_cod_plan != value)
				{
					this._pk_cod_plan = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Plan"));
				}
			}
		}

		/// <summary>
		/// Propiedad Des_Plan
		/// </summary>
		[DatabaseColumn("des_plan", ColumnDomain.String, Size = 60, Nullable = false, IsDescripcion = true)]
		public string Des_Plan
		{
			get { return this._des_plan; }
			set
			{
				// The description is flagged IsDescripcion and limited to 60 characters.
				if (this._des_plan != value)
				{
					this._des_plan = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Des_Plan"));
				}
			}
		}

		/// <summary>
		/// Propiedad Tipo
		/// </summary>
		[DatabaseColumn("tipo", ColumnDomain.Char,Size=4)]
		public string Tipo
		{
			get { return this._tipo; }
			set
			{
				if (this._tipo != value)
				{
					this._tipo = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo"));
				}
			}
		}

		/// <summary>
		/// Propiedad Ano
		/// </summary>
		[DatabaseColumn("ano", ColumnDomain.Integer)]
		public int Ano
		{
			get { return this._ano; }
			set
			{
				if (this._ano != value)
				{
					this._ano = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Ano"));
				}
			}
		}

		/// <summary>
		/// Propiedad Mes
		/// </summary>
		[DatabaseColumn("mes", ColumnDomain.Integer)]
		public int Mes
		{
			get { return this._mes; }
			set
			{
				// No range check is made here, so any integer, including 0 or 13, is accepted as
				// the month.
				if (this._mes != value)
				{
					this._mes = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Mes"));
				}
			}
		}

		/// <summary>
		/// Propiedad Fecha_Pago
		/// </summary>
		[DatabaseColumn("fecha_pago", ColumnDomain.DateTime)]
		public DateTime Fecha_Pago
		{
			get { return this._fecha_pago; }
			set
			{
				if (this._fecha_pago != value)
				{
					this._fecha_pago = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Pago"));
				}
			}
		}

		/// <summary>
		/// Propiedad Numero_Plan
		/// </summary>
		[DatabaseColumn("numero_plan", ColumnDomain.String, Size = 30, Nullable = false, IsDescripcion = false)]
		public string Numero_Plan
		{
			get { return this._numero_plan; }
			set
			{
				if (this._numero_plan != value)
				{
					this._numero_plan = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Numero_Plan"));
				}
			}
		}

		/// <summary>
		/// Propiedad Monto
		/// </summary>
		[DatabaseColumn("monto", ColumnDomain.Decimal)]
		public decimal Monto
		{
			get { return this._monto; }
			set
			{
				// The amount is mapped as MONEDA. Repeating the same value raises no event.
				if (this._monto != value)
				{
					this._monto = value;
					this.OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
				}
			}
		}
		#endregion
	}
}
