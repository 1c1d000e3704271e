/*
 * Declares the company business object as a partial interface over IBaseBO and IPKEmpresaBO;
 * IfCombo attributes put the code in search column 0 as the primary key and the description in
 * column 1.
 */
namespace Drarara.Base.DefinicionBO
{
	using System;

	using System.Data.SqlClient;

	using System.Xml.Serialization;

	using System.Security.Cryptography.X509Certificates;
	using System.Xml;	using System.Diagnostics;

	public partial interface IEmpresaBO : IBaseBO, IPKEmpresaBO {

		#region Propiedades de la interfaz

		/// <summary>
		/// Columna Cod_Empresa de Tabla dbo.tb_Empresa tipo nvarchar(50).	
		/// </summary>
		[PantalladeBusqueda.IfCombo((short) 0, "Cod_Empresa", "Código Empresa", true)]
		String Pk_Cod_Empresa {
			get;
			set;
		}

		/// <summary>
		/// Read-only here, while Pk_Cod_Empresa also has a setter.
		/// </summary>
		String Cod_Empresa {
			get;
		}

		[PantalladeBusqueda.IfCombo((short) 1, "DESC_EMPRESA", true, "Descripción")]
		String Empdes {
			get;
			set;
		}

		Int32 Prioridad {
			get;
			set;
		}

		String Backupdir {
			get;
			set;
		}

		Boolean OculEmp {
			get;
			set;
		}

		String Rif {
			get;
			set;
		}

		String Nit {
			get;
			set;
		}

		Byte[] Logo {
			get;
			set;
		}

		String Producto {
			get;
			set;
		}

		#endregion

	}

}
