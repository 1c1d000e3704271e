using System;
using System.Data.Common;
using System.Data.SqlTypes;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{	
	/// <summary>
	/// Representa la tabla PFiscalDPJ26
	/// </summary>
	[DatabaseTableAttribute("SCPFISDPJ26")]
	[DatabaseColumnAttribute("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = Read, ValorCtte="co_plan")]
	[Serializable()]
	public class PK_PFiscalDPJ26BO : ProfitPlusPkBO<PK_PFiscalDPJ26BO>, IPKPFiscalDPJ26BO
	{
				/// <summary>
				/// Backing field for Pk_Co_Plan; the setter stores values unchecked.
				/// </summary>
				protected string pk_co_plan;
				

		public PK_PFiscalDPJ26BO()
		{
		
		}
		/// <summary>
		/// Constructor utilizado cuando se requiere construir un PK_PFiscalDPJ26BO a partir del objeto BO.
		/// </summary>
		public PK_PFiscalDPJ26BO(PFiscalDPJ26BO objPFiscalDPJ26BO):base(objPFiscalDPJ26BO)
		{
		
		}		
		/// <summary>
		/// Establece los valores por defecto de la clave y timestamp
		/// </summary>
		public override void ValoresPorDefectoPk()
		{
			// The key resets to an empty string rather than null, and the timestamp to a new
			// eight-byte array, not a shared one.
			this.Pk_Co_Plan = string.Empty;
			this.Marca_Tiempo = new byte[8];
		

		}
		/// <summary>
		/// One value feeds three columns: CO_PLAN for updates, CO_PLANOri as the original value
		/// kept for updates, and CampoClave1 for reads.
		/// </summary>
		[DatabaseColumnAttribute("CO_PLAN", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Update)]
		[DatabaseColumnAttribute("CO_PLANOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Update | Delete)]
		[DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Read)]
		public string Pk_Co_Plan
		{
			get { return pk_co_plan; }
			set { pk_co_plan = value;}
		}	
	}
}
