using System.Data;

namespace Drarara.Base.DefinicionBO
{
	using System.Data;
	using System.Data.SqlClient;	using System.Collections.Specialized;

	using System.Xml.Serialization;

	/// <summary>
	/// Interface base de la clase ListaReportes
	/// </summary>
	public interface IListaReportesBO:IPersistenteBO, IPKListaReportesBO {

		#region Propiedades de la interfaz

		/// <summary>
		/// DataSet de conjunto de datos
		/// </summary>
		DataSet DataSource { get; set; }

		#endregion
	}
}
