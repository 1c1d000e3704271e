/*
 * Key object for saConfigTraslado, with one configuration code of up to 6 characters as its key.
 * That code maps to three key columns, two declared VarChar and one String, each with a different
 * CRUD value, and the Navegacion attribute binds navigation column Columna1 to co_config.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
	[DatabaseTable("saConfigTraslado")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
	[Serializable()]
    public class PKConfigTrasladoBO : PKManejaConcurrenciaBO, IPKConfigTrasladoBO
	{
		// Variables del objeto
		protected string _pk_co_config;

		#region Constructores

		public PKConfigTrasladoBO()
		{
		}

		/// <summary>
		/// Constructor con Parametros
		/// </summary>
		/// <param name="objConfigTrasladoBO">Interface del objeto base</param>
        public PKConfigTrasladoBO(IConfigTrasladoBO objConfigTrasladoBO)
            : base(objConfigTrasladoBO)
		{
		}

		#endregion

		#region Propiedades Publicas
		[DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size=(6), IsPk=true, CRUD=4)]
		[DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size=(6), IsPk=true, CRUD=2)]
		[DatabaseColumn("CampoClave1", ColumnDomain.String, Size=(6), IsPk=true, CRUD=32)]
		public string Pk_Co_Config
		{
			get { return _pk_co_config; }
			set 
			{ 
				if(_pk_co_config != value)
				{
					_pk_co_config = value;
				}	
			}	
		}

		#endregion
	}
}
