/*
 * Key object for margin data, holding only the article code, pointed at table saArticulo, with
 * navigation column Columna1 bound to co_art.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
	[DatabaseTable("saArticulo")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_art")]
	[Serializable()]
    public class PKMargenBO : PKManejaConcurrenciaBO, IPKMargenBO
	{		
		private string _pk_co_art;

		#region Constructores

		public PKMargenBO()
		{
			// Inicializar Variables
			_pk_co_art = string.Empty;
		}

		/// <summary>
		/// No base constructor receives the margin object here; the article code is copied only
		/// through ActualizarObjetoPkDesdeObjetoBase.
		/// </summary>
		public PKMargenBO(IMargenBO objMargenBO)
		{
			// Actualizar las Llaves del Objeto
            ActualizarObjetoPkDesdeObjetoBase(objMargenBO);
		}

		#endregion

		#region Propiedades Publicas
		/// <summary>
		/// The article code maps to a single key column, Co_Art, of up to 30 characters.
		/// </summary>
		[DatabaseColumn("Co_Art", ColumnDomain.String, Size = (30), IsPk = true, CRUD = 66)]
		public string Pk_Co_Art
		{
            get { return _pk_co_art; }
			set 
			{
                if (_pk_co_art != value)
                    _pk_co_art = value;
			}	
		}
		#endregion
	}
}
