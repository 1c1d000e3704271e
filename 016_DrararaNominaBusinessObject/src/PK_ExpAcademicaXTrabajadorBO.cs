using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Nomina.BusinessObject
{

	/// <summary>
	/// Clave primaria de BO correspondiente a la tabla SNEMPLE_EXPA
	/// </summary>
	[DatabaseTableAttribute("SNEMPLE_EXPA")]
	[DatabaseColumnAttribute("Columna1", ColumnDomain.Char, Size = 17, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "cod_emp")]
	[Serializable]
	public class PK_ExpAcademicaXTrabajadorBO : ProfitPlusPkBO<PK_ExpAcademicaXTrabajadorBO>, IPKExpAcademicaXTrabajadorBO
	{

		/// <summary>
		/// Constructor sin parámetros
		/// </summary>
		public PK_ExpAcademicaXTrabajadorBO()
			: base()
		{ }

		/// <summary>
		/// Crea la clave primaria del objeto
		/// </summary>
		public override void ValoresPorDefectoPk()
		{
			// Defaults are an empty employee code, pPantalla 1 and an eight-byte array of zeros
			// for Marca_Tiempo rather than null.
			this.Pk_Cod_Emp = string.Empty;
			this.pPantalla = 1;
			this.Marca_Tiempo = new byte[8];
		}

		/// <summary>
		/// Constructor con parámetro
		/// </summary>
		/// <param name="objExpAcademicaXTrabajadorBO">Objeto del cual se obtendrá la clave primaria</param>
		public PK_ExpAcademicaXTrabajadorBO(ExpAcademicaXTrabajadorBO objExpAcademicaXTrabajadorBO)
			: base(objExpAcademicaXTrabajadorBO)
		{ }

		#region Propiedades


		/// <summary>
		/// One value maps to three column names: Cod_EmpOri for DELETE, CampoClave1 for WHERE and
		/// Cod_Emp for SEARCH. Unlike the BO properties, this setter raises no change event.
		/// </summary>
		private string pk_cod_emp;
		/// <summary>
		/// Propiedad Cod_Emp
		/// </summary>
		[DatabaseColumnAttribute("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
		[DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
		[DatabaseColumnAttribute("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Select)]
		public string Pk_Cod_Emp
		{
			set
			{
				if (this.pk_cod_emp != value)
				{
					this.pk_cod_emp = value;
				}
			}
			get
			{ return this.pk_cod_emp; }
		}


		private int ppantalla;

		/// <summary>
		/// Numero de pantalla
		/// </summary>
		public int pPantalla
		{
			set
			{
				// pPantalla carries no DatabaseColumnAttribute and is assigned without a
				// comparison.
				this.ppantalla = value;
			}
			get
			{ return this.ppantalla; }
		}
		#endregion

	}
}
