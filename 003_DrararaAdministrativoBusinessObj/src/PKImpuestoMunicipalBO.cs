/*
 * Key object for municipal tax records in saImpMun, whose key has two parts: a tax code of up to
 * 15 characters and a branch code of up to 6. Each part maps to three key columns with differing
 * CRUD values, and the two Navegacion attributes bind Columna1 to co_imun and Columna2 to
 * co_sucur. The parameterless constructor starts both parts as empty strings; the other passes the
 * full IImpuestoMunicipalBO to the base constructor and then copies its key parts with
 * ActualizarObjetoPkDesdeObjetoBase.
 */
using System;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saImpMun")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_imun")]
    [Navegacion("Columna2", SqlDbType.VarChar, "co_sucur")]
	[Serializable()]
    public class PKImpuestoMunicipalBO : PKManejaConcurrenciaBO, IPKImpuestoMunicipalBO
	{
		// Variables del objeto
		protected string _pk_Co_Imun;
		protected string _pk_Co_Sucur;

		#region Constructores

		/// <summary>
		/// Constructor de la clase
		/// </summary>
		public PKImpuestoMunicipalBO()
		{
			// Inicializar Variables
			_pk_Co_Imun = string.Empty;
			_pk_Co_Sucur = string.Empty;
		}

		/// <summary>
		/// Constructor con Parametros
		/// </summary>
		/// <param name="objImpuestoMunicipalBO">Interface del objeto base</param>
		public PKImpuestoMunicipalBO(IImpuestoMunicipalBO objImpuestoMunicipalBO)
            : base(objImpuestoMunicipalBO)
		{
			// Actualizar las Llaves del Objeto
            ActualizarObjetoPkDesdeObjetoBase(objImpuestoMunicipalBO);
		}

		#endregion

		#region Propiedades Publicas

		[DatabaseColumn("Co_ImunOri", ColumnDomain.String, Size = (15), IsPk = true, CRUD = 4)]
		[DatabaseColumn("CampoClave1", ColumnDomain.String, Size=(15), IsPk=true, CRUD=32)]
		[DatabaseColumn("Co_Imun", ColumnDomain.String, Size = (15), IsPk = true, CRUD = 2)]
		public string Pk_Co_Imun
		{
			get { return _pk_Co_Imun; }
			set 
			{ 
				// The setters assign only when the value differs and raise no change event, unlike
				// the full business objects.
				if(_pk_Co_Imun != value)
				{
					_pk_Co_Imun = value;
				}	
			}	
		}

		[DatabaseColumn("Co_SucurOri", ColumnDomain.String, Size = (6), IsPk = true, CRUD = 4)]
		[DatabaseColumn("CampoClave2", ColumnDomain.String, Size=(6), IsPk=true, CRUD=32)]
		[DatabaseColumn("Co_Sucur", ColumnDomain.String, Size = (6), IsPk = true, CRUD = 2)]
		public string Pk_Co_Sucur
		{
			get { return _pk_Co_Sucur; }
			set 
			{ 
				if(_pk_Co_Sucur != value)
				{
					_pk_Co_Sucur = value;
				}	
			}	
		}
		#endregion
	}
}
