/*
 * Key object for auxiliary records mapped to table SCAUX. One string key is exposed under three
 * column mappings with different CRUD values, plus a class-level constant column Columna1 valued
 * co_aux. The parameterless constructor and ValoresPorDefectoPk both reset the key to an empty
 * string and the timestamp to eight zero bytes.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.BusinessObject;

namespace Drarara.BusinessObject
{
	/// <summary>
	/// Objeto usado como PK para los Registros de Auxiliares/Proveedeores.
	/// </summary>
	[Serializable()]
	[DatabaseTable("SCAUX")]
	[DatabaseColumn("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = 16, ValorCtte = "co_aux")]
	public class PK_AuxiliarBO : ProfitPlusPkBO<PK_AuxiliarBO>, IPKAuxiliarBO
	{
		#region Atributos
		
		protected string pk_co_aux;
		
		#endregion
		/// <summary>
		/// Reset used by the base key class: an empty code and an eight-byte zero timestamp.
		/// </summary>
		public override void ValoresPorDefectoPk()
		{
			Pk_Co_Aux			= string.Empty;
			Marca_Tiempo		= new byte[8];
		}
		
		#region Constructores
		
		public PK_AuxiliarBO() : base()
		{
			Pk_Co_Aux = "";
			Marca_Tiempo = new byte[8];
		}
		
		public PK_AuxiliarBO(object objAuxiliarBO) : base(objAuxiliarBO)
		{
		}
		
		#endregion
		
		#region Propiedades
		
		/// <summary>
		/// Each mapping carries a different CRUD value (16, 8, 2). None has the lowest CRUD bit
		/// set, so ArmarCodigoPk and ObtenerCampoPk skip all three.
		/// </summary>
		[DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 16)]
		[DatabaseColumn("CO_AUXOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 8)]
		[DatabaseColumn("CO_AUX", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = 2)]
		public string Pk_Co_Aux
		{
			get
			{
				return pk_co_aux;
			}
			set
			{
				pk_co_aux = value;
			}
		}
		
		#endregion
		
	}
}
