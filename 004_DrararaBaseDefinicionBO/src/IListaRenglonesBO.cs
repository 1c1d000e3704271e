namespace Drarara.Base.DefinicionBO
{
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;

	/// <summary>
	/// Business object holding a list of detail rows.
	/// </summary>
	public interface IListaRenglonesBO<OBJRGL> : IBaseBO
	{
		#region Propiedades de IListaRenglones

		/// <summary>
		/// Row list; AgregarRenglon inserts at a position and ListaCambio reports whether the list
		/// changed.
		/// </summary>
		List<OBJRGL> Lista { get; set; }

		/// <summary>
		/// Agrega un renglón a la lista en la posición indicada.
		/// </summary>
		void AgregarRenglon(int iPosicion, OBJRGL objeto);

		/// <summary>
		/// Elimina un renglón de la lista.
		/// </summary>
		void EliminarRenglon(OBJRGL objeto);

		/// <summary>
		/// Indica si la lista de renglones cambió.
		/// </summary>
		bool ListaCambio { get; set; }

		#endregion
	}
}
