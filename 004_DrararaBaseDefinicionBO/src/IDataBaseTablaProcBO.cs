using System;

namespace Drarara.Base.DefinicionBO
{

	/// <summary>
	/// Table object used inside a process.
	/// </summary>
	public interface IDataBaseTablaProcBO : IDataBaseBO
	{
		#region propiedades para tablas

		/// <summary>
		/// Cuando se vaya a usar tablas (como las de 'ArchivosEntrada') en un proceso.
		/// </summary>
		String PK_objeto { get; set; }

		/// <summary>
		/// Marca de tiempo del archivo que estoy usando para comparación. es null si se esta insertando.
		/// </summary>
		Byte[] MarcaTiempoAdi { get; set; }

		#endregion
	}
}
