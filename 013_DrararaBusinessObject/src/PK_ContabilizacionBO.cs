/*
 * Key object for accounting integration records mapped to table SCINTEGR. It holds one integer
 * number exposed under three column mappings with different CRUD values, plus a class constant
 * column valued inte_num. ValoresPorDefectoPk resets the number to zero and the timestamp to eight
 * zero bytes.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;
using Drarara.BusinessObject;

namespace Drarara.BusinessObject
{
	/// <summary>
	/// Clase PK del comprobante contable
	/// </summary>
	[Serializable()]
    [DatabaseTable("SCINTEGR")]
    [DatabaseColumn("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = 16, ValorCtte = "inte_num")]
	public class PK_ContabilizacionBO : ProfitPlusPkBO<PK_ContabilizacionBO>, IPKContabilizacionBO
	{
		#region Atributos
		
		protected int pk_inte_num;
		#endregion
		
		#region Constructores
		
		/// <summary>
		/// Unlike ValoresPorDefectoPk, this constructor sets nothing itself; the field keeps the
		/// int default of zero.
		/// </summary>
		public PK_ContabilizacionBO() : base()
		{
		}
		
		public override void ValoresPorDefectoPk()
		{
			Pk_Inte_Num = 0;
			Marca_Tiempo = new byte[8];
		}
		
		public PK_ContabilizacionBO(ContabilizacionBO objContabilizacionBO) : base(objContabilizacionBO)
		{
		}
		
		#endregion
		
		#region Propiedades y metodos
		
		/// <summary>
		/// CRUD values 16, 2 and 8 all leave the lowest bit clear, so the GeneralBOMetodos key
		/// helpers skip these entries.
		/// </summary>
		[DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = 16)]
		[DatabaseColumn("INTE_NUM", ColumnDomain.Integer, IsPk = true, CRUD = 2)]
		[DatabaseColumn("INTE_NUMOri", ColumnDomain.Integer, IsPk = true, CRUD = 8)]
		public int Pk_Inte_Num
		{
			get
			{
				return pk_inte_num;
			}
			set
			{
				pk_inte_num = value;
			}
		}
		
		#endregion
	}
}
