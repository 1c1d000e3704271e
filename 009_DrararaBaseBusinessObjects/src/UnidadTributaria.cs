/*
 * Persistent record keyed by a date, holding a text description, a second date and a decimal
 * value, each mapped to a column by attributes. Every setter assigns and raises a property change
 * only when the value differs. The parameterless constructor sets both dates to today with no time
 * part, the description to an empty string and the value to zero.
 */
using System;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
    [Serializable]
    public class UnidadTributaria : TablaBO, IUnidadTributariaBO
    {
		/// <summary>
		/// The same property is mapped twice: as Co_Fec for insert, update and select, and as
		/// Co_FecOri, flagged GetObjectOld, for select and delete.
		/// </summary>
		[DatabaseColumnAttribute("Co_Fec", ColumnDomain.DateTime, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Update | CRUD.Select))]
		[DatabaseColumnAttribute("Co_FecOri", ColumnDomain.DateTime, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Select | CRUD.Delete))]
		public DateTime Pk_Co_Fec
		{
			get { return pk_co_fec; }
			set { 
				if (pk_co_fec != value) {
					pk_co_fec = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Fec"));
				}
			}
		}

		[DatabaseColumnAttribute("Uni_Gact", ColumnDomain.VarChar, Size = 20, IsDescripcion = true, Nullable = true)]
		public string Uni_Gact
		{
			get { return uni_gact; }
			set { 
				// Trims before comparing, so assigning "  X  " when "X" is stored raises nothing.
				// A null value throws when Trim is called.
				if (uni_gact != value.Trim()) {
					uni_gact = value.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Uni_Gact"));
				}
			}
		}

        [DatabaseColumnAttribute("UNI_FECP", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Uni_Fecp
		{
			get { return uni_fecp; }
            set
            {
                if (value != uni_fecp)
                {
                    uni_fecp = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Uni_Fecp"));
                }
            }
		}

        [DatabaseColumnAttribute("VALOR", ColumnDomain.Decimal, Nullable = false)]
        public decimal Valor
		{
			get { return valor; }
            set
            {
                if (valor != value)
                {
                    valor = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Valor"));
                }
            }
		}
		
		private DateTime pk_co_fec;
		private string uni_gact;
		private DateTime uni_fecp;
		private decimal valor;

		/// <summary>
		/// Constructor
		/// </summary>
		public UnidadTributaria() {
			// Both dates are built from year, month and day only, giving midnight. Because the
			// assignments go through the properties, property changes are raised during
			// construction.
			Pk_Co_Fec = new DateTime(DateTime.Now.Year,DateTime.Now.Month,DateTime.Now.Day);
			Uni_Gact = String.Empty;
			Uni_Fecp = new DateTime(DateTime.Today.Year,DateTime.Today.Month,DateTime.Today.Day);
			Valor = 0;
		}

		/// <summary>
		/// Constructor con parámetros
		/// </summary>
		public UnidadTributaria(PKUnidadTributaria objPk_UnidadTributaria) : base() {
		}
	}
}
