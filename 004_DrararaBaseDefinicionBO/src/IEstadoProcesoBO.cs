using System;

namespace Drarara.Base.DefinicionBO
{

	/// <summary>
	/// Progress record for a long process; NumeroProcesado out of NumeroTotalProcesos gives
	/// progress, e.g. 25 of 100 is a quarter done.
	/// </summary>
	public interface IEstadoProcesoBO
	{
		#region Propiedades de la interfaz

		/// <summary>
		/// Nombre o identificador del proceso
		/// </summary>
		String Identificacion { get; set; }
		/// <summary>
		/// Número de renglón o fila procesada
		/// </summary>
		Int32 NumeroProcesado { get; set; }
		/// <summary>
		/// Total de registros a procesar
		/// </summary>
		Int32 NumeroTotalProcesos { get; set; }
		/// <summary>
		/// Mensaje
		/// </summary>
		String Mensaje { get; set; }

		/// <summary>
		/// Fecha de creación del objeto
		/// </summary>
		DateTime FechaCreado { get; }

		#endregion
	}

}
