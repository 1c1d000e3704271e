/*
 * Declares the label business object over IBaseBO and IPKEtiquetaBO: a text value with size,
 * italic, bold and maximum-length settings.
 */
namespace Drarara.Base.DefinicionBO
{
	using System;

	using System.Data.SqlClient;

	using System.Xml.Serialization;

	public interface IEtiquetaBO : IBaseBO, IPKEtiquetaBO {

		#region Propiedades de la interfaz

		String Valor {
			get;
			set;
		}

		Int32 Size {
			get;
			set;
		}

		Boolean Italic {
			get;
			set;
		}

		Boolean Bold {
			get;
			set;
		}

		Int32 Maxlength {
			get;
			set;
		}

		#endregion

	}

}
