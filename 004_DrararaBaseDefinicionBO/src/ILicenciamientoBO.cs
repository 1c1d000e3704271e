using System;

namespace Drarara.Base.DefinicionBO
{
	using System;
	using System.Data.SqlClient;
	using System.Xml.Serialization;

	/// <summary>
	/// License data for the installation.
	/// </summary>
	public interface ILicenciamientoBO : IBaseBO, IPKLicenciamientoBO {

		#region propiedades de la interfas

		/// <summary>
		/// Ej: 11111101
		/// </summary>
		String Serial {get; set;}
		/// <summary>
		/// Ej:11111101XXXDXXXD
		/// </summary>
		String SerialProducto {get;}
		/// <summary>
		/// Información generada por el cliente desde la aplicación. Este código tiene que ser enviado al proveedor 
		/// y que nos regrese un código de autorización según la encriptación del mismo.
		/// </summary>
		String Empresa { get; set; }
		/// <summary>
		/// Autorización de los números de días, para empezar a usar la aplicación.
		/// </summary>
		String Num_Clave {get;set;}
		/// <summary>
		/// Código de autorización XXX
		/// </summary>
		String Autorizacion {get;}
		/// <summary>
		/// XXX
		/// </summary>
		String Seguridad { get; set; }

		/// <summary>
		/// Four authorization number parts.
		/// </summary>
		String Num_Aut1 {get; set;}
		String Num_Aut2 {get; set;}
		String Num_Aut3 {get; set;}
		String Num_Aut4 {get; set;}

		/// <summary>
		/// License type, database edition and allowed user count.
		/// </summary>
		AuxiliarDefinicionBOBase.TipoLicencia Tipo_Licencia {get;set;}
		AuxiliarDefinicionBOBase.EdicionBD EdicionBD { get; set; }

		/// <summary>
		/// Holds whether the database edition matches the license.
		/// </summary>
		Boolean EdicionBDValida { get; set; }

		AuxiliarDefinicionBOBase.NroUsuariosPermitidos UsuariosPermitidos { get; set; }
		/// <summary>
		/// Web server address setting.
		/// </summary>
		String UrlServidorWeb { get; set; }

		#endregion
	}
}
