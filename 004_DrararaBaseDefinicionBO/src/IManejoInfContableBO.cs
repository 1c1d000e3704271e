using System;

namespace Drarara.Base.DefinicionBO
{
	/// <summary>
	/// interface que maneja los datos de informacion contable
	/// </summary>
	public interface IManejoInfContableBO
	{
		#region Propiedades de la Interfaz IManejoInfContableBO

		/// <summary>
		/// Centro de costo
		/// </summary>
		String Dis_Cen { get; set; }

		/// <summary>
		/// Fecha, el sistema le introduce la fecha actual al sistema por defecto
		/// </summary>
		DateTime FecCom { get; set; }

		/// <summary>
		/// Número de comprobante
		/// </summary>
		Int32 NumCom { get; set; }

		#endregion

	}
}
