using System;
using System.Collections.Generic;

namespace Drarara.Base.DefinicionBO
{
	/// <summary>
	/// Header business object whose detail rows are keyed by PKRGL.
	/// </summary>
	public interface IDataBaseTablaConRenglonesBO<PKRGL> : IDataBaseBO where PKRGL : IPKRenglonBO
	{
		#region propiedades de tablas con renglones

		/// <summary>
		/// Se define para el proceso SpActualizarEncabezadoRenglones, que se encuentra perfectamente definido en la base de datos 
		/// de masterProfit V10, por lo tanto, el único requisito de uso en la interfaz es declarar correctamente esta prop.
		/// </summary>
		Object Pk_Padre { get; set; }

		/// <summary>
		/// Campos diseñados para el sp de búsqueda de los campos del nuevo proceso
		/// </summary>
		String CampoActualizarString1 { get; set; }

		/// <summary>
		/// Extra string slots whose meaning depends on the stored procedure.
		/// </summary>
		String CampoActualizarString2 { get; set; }

		String CampoActualizarString3 { get; set; }

		String CampoActualizarString4 { get; set; }

		/// <summary>
		/// Integer slots, meaning set per process.
		/// </summary>
		Int32 CampoActualizarInt1 { get; set; }

		Int32 CampoActualizarInt2 { get; set; }

		Int32 CampoActualizarInt3 { get; set; }

		Int32 CampoActualizarInt4 { get; set; }

		/// <summary>
		/// Decimal slots, meaning set per process.
		/// </summary>
		Decimal CampoActualizarDecimal1 { get; set; }

		Decimal CampoActualizarDecimal2 { get; set; }

		Decimal CampoActualizarDecimal3 { get; set; }

		Decimal CampoActualizarDecimal4 { get; set; }

		/// <summary>
		/// Date slots, meaning set per process.
		/// </summary>
		DateTime CampoActualizarDateTime1 { get; set; }

		DateTime CampoActualizarDateTime2 { get; set; }

		DateTime CampoActualizarDateTime3 { get; set; }

		DateTime CampoActualizarDateTime4 { get; set; }

		/// <summary>
		/// Este atributo es llenado por el bll automáticamente
		/// </summary>
		List<IDataBaseProcBO<PKRGL>> ListaDataBaseBO { get; set; }

		#endregion
	}
}
