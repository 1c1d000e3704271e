/*
 * Carries the composite primary key of a saDocumentoVenta row, made of the document type code and
 * the document number, and exposes both as the navigation columns Columna1 and Columna2. Each key
 * property is mapped three ways, depending on the CRUD operation: a CampoClave column for Navegar,
 * the plain column for Buscar and BuscarRenglones, and an Ori column for Actualizar.
 */
using System;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
	[Serializable]
	[DatabaseTable("saDocumentoVenta")]
	[Navegacion("Columna1", SqlDbType.VarChar, "Co_Tipo_Doc")]
	[Navegacion("Columna2", SqlDbType.VarChar, "Nro_Doc")]
	public sealed class PKDocumentoVentaBO : PKManejaConcurrenciaBO, IPKDocumentoVentaBO
	{
		#region Atributos

		//Atributos que conforman la PK
		private string _pk_Co_Tipo_Doc;
		private string _pk_Nro_Doc;
		#endregion

		#region Propiedades
		[DatabaseColumn("CampoClave2", ColumnDomain.VarChar, IsPk = true, CRUD = Navegar, Size = 20)]
		[DatabaseColumn("Nro_Doc", ColumnDomain.VarChar, IsPk = true, CRUD = Buscar | BuscarRenglones, Size = 20)]
		[DatabaseColumn("Nro_DocOri", ColumnDomain.VarChar, IsPk = true, CRUD = Actualizar, Size = 20)]
		public string Pk_Nro_Doc
		{
			get
			{
				return _pk_Nro_Doc;
			}
			set
			{
				if (_pk_Nro_Doc != value)
				{
					_pk_Nro_Doc = value;
				}
			}
		}
		//Pk que forma
		[DatabaseColumn("CampoClave1", ColumnDomain.VarChar, IsPk = true, CRUD = Navegar, Size = 6)]
		[DatabaseColumn("Co_Tipo_Doc", ColumnDomain.VarChar, IsPk = true, CRUD = Buscar | BuscarRenglones, Size = 6)]
		[DatabaseColumn("Co_Tipo_DocOri", ColumnDomain.VarChar, IsPk = true, CRUD = Actualizar, Size = 6)]
		public string Pk_Co_Tipo_Doc
		{
			get
			{
				return _pk_Co_Tipo_Doc;
			}
			set
			{
				if (_pk_Co_Tipo_Doc != value)
				{
					_pk_Co_Tipo_Doc = value;
				}
			}
		}
		#endregion

		#region Inicializaciones
		/// <summary>
		/// The fields are set directly rather than through the setters, so both key parts start as
		/// empty strings instead of null.
		/// </summary>
		public PKDocumentoVentaBO()
		{
            _pk_Nro_Doc = string.Empty;
            _pk_Co_Tipo_Doc = string.Empty;
		}


		/// <summary>
		/// After the base constructor runs, both key parts are copied from a full document object
		/// through the inherited ActualizarObjetoPkDesdeObjetoBase.
		/// </summary>
		public PKDocumentoVentaBO(IDocumentoVentaBO objDocumentoVentaBO)
			:
				base()
		{
			this.ActualizarObjetoPkDesdeObjetoBase(objDocumentoVentaBO);
		}

		#endregion
	}
}
