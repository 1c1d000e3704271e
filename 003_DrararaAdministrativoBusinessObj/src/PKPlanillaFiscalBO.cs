using System;
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
	/// <summary>
	/// Llave primaria sobre el objeto de negocio PlanillaFiscal
	/// </summary>
    [Serializable]
    [Navegacion("Columna1", SqlDbType.VarChar, "cod_plan")]
    [DatabaseTable("saPlanillaFiscal")]
	public class PKPlanillaFiscalBO : PKManejaConcurrenciaBO, IPKPlanillaFiscalBO
	{
		#region Campos
		/// <summary>
		/// Propiedad Cod_Plan
		/// </summary>
		private string _pk_Cod_Plan;
		#endregion

		#region Constructores
		/// <summary>
		/// Constructor por defecto
		/// </summary>
		public PKPlanillaFiscalBO()
		{
			
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="objPlanillaFiscalBO">Inteface PlanillaFiscalBO</param>
		public PKPlanillaFiscalBO(IPlanillaFiscalBO objPlanillaFiscalBO) : base (objPlanillaFiscalBO)
		{

		}
		#endregion

		#region Propiedades
		/// <summary>
		/// Propiedad Cod_Plan
		/// </summary>
		[DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
		[DatabaseColumn("Cod_Plan", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
		[DatabaseColumn("Cod_PlanOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
		public string Pk_Cod_Plan
		{
			// One value serves three mappings: CampoClave1 for fetching the object, Cod_Plan for
			// create and Cod_PlanOri for edit.
			get { return this._pk_Cod_Plan; }
			set
			{
				// No change event is raised, unlike the business object.
				if (this._pk_Cod_Plan != value)
				{
					this._pk_Cod_Plan = value;
				}
			}
		}
		#endregion
	}
}
