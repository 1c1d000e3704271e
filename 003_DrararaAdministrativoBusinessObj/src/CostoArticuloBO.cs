/*
 * Holds an article's cost query: the article key and description, a warehouse, a cost type and a
 * date range, plus a list of CostoHistoricoEntradaBO rows managed by the TablaConRenglonesBO base.
 * Only the key and description carry column mappings to saArticulo. Custom serialization writes
 * every public property except the two row collections by reflection, under the property's own
 * name, and stores the rows separately. After deserialization, each restored row is wired again
 * through ArmarEventosAlAgregarListaRenglones.
 */
using System.Linq;
using System.Reflection;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using Drarara.Base.DefinicionBO;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Drarara.Administrativo.BusinessObjects
{
	[Serializable()]
	[DatabaseColumn("Campo", ColumnDomain.VarChar, CRUD = ProximoCodigo)]
	[DatabaseTable("saArticulo")]
	public class CostoArticuloBO : TablaConRenglonesBO<CostoHistoricoEntradaBO, ICostoHistoricoEntradaBO>, ICostoArticuloBO, ISerializable
	{
		#region Atributos

		private string _pk_Co_Art;
		private string _art_Des;
		private string _co_Alma;
		private char _tipoCosto;
		private DateTime _fechaDesde;
		private DateTime _fechaHasta;
		/// <summary>
		/// This is an instance field initializer, so it is filled before any constructor body runs,
		/// including the deserialization constructor that depends on it. GetProperties also returns
		/// inherited public properties, so base-class properties are serialized by name too.
		/// </summary>
		private readonly PropertyInfo[] _propiedades = typeof(CostoArticuloBO).GetProperties();

		#endregion


		#region Propiedades
		/// <summary>
		/// The same key value is mapped twice: as Co_Art, and as Co_ArtOri, which is used only for
		/// Actualizar and Eliminar and has GetObjectOld set.
		/// </summary>
		[DatabaseColumn("Co_Art", ColumnDomain.VarChar, IsPk = true, Size = 20)]
		[DatabaseColumn("Co_ArtOri", ColumnDomain.VarChar, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar, Size = 20)]
		public string Pk_Co_Art
		{
			get
			{
				return _pk_Co_Art;
			}
			set
			{
				if (_pk_Co_Art != value)
				{
					_pk_Co_Art = value;
				}
			}
		}
		[DatabaseColumn("Art_Des", ColumnDomain.VarChar, Size = 120, IsDescripcion = true, Nullable = false)]
		public string Art_Des
		{
			get
			{
				return _art_Des;
			}
			set
			{
				if (_art_Des != value)
				{
					_art_Des = value;
				}
			}
		}

		public string Co_Alma
		{
			get
			{
				return _co_Alma;
			}
			set
			{
				if (_co_Alma != value)
				{
					_co_Alma = value;
				}
			}
		}
		public char Tipo_Costo
		{
			get
			{
				return _tipoCosto;
			}
			set
			{
				if (_tipoCosto != value)
				{
					_tipoCosto = value;
				}
			}
		}

		public DateTime Fecha_Desde
		{
			get { return _fechaDesde; }
			set
			{
				if (_fechaDesde != value)
				{
					_fechaDesde = value;
				}
			}
		}
		public DateTime Fecha_Hasta
		{
			get { return _fechaHasta; }
			set
			{
				if (_fechaHasta != value)
				{
					_fechaHasta = value;
				}
			}
		}

		#endregion

		#region Inicializaciones
		/// <summary>
		/// The range defaults to the current month up to today. On day 15 of a month, Fecha_Desde
		/// is day 1 at 00:00:00 and Fecha_Hasta is day 15 at 23:59:59. Co_Alma stays null.
		/// </summary>
		public CostoArticuloBO()
		{
			Pk_Co_Art = string.Empty;
			Art_Des = string.Empty;
			Fecha_Desde = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1, 0, 0, 0);
			Fecha_Hasta = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, 23, 59, 59);
			Tipo_Costo = '1';
		}

		/// <summary>
		/// The defaults of the parameterless constructor are not applied here, so any field that
		/// ActualizarObjetoBaseDesdeObjeto leaves untouched keeps its language default.
		/// </summary>
		public CostoArticuloBO(IPKCostoArticuloBO objPKCostoArticuloBO)
		{
			ActualizarObjetoBaseDesdeObjeto(objPKCostoArticuloBO);
		}

		#endregion

		#region Metodos Renglones
		public void AsignarPkPadre(string pkPadre)
		{
			Pk_Co_Art = pkPadre;
		}

		#endregion
		#region Serializacion

		protected CostoArticuloBO(SerializationInfo info, StreamingContext context)
		{
			//Tengo que deserilizar todos los atributos desde el info
			foreach (PropertyInfo property in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
			{
				// Each name read here must have been written by GetObjectData over the same
				// filtered list; GetValue throws if a name is missing from info.
				property.SetValue(this, info.GetValue(property.Name, property.PropertyType), null);
			}

			// Rows are restored after the scalar properties; "lista" holds null when the object was
			// serialized with no rows, which is restored as an empty list.
			Renglones.Lista = (List<ICostoHistoricoEntradaBO>)info.GetValue("lista", typeof(List<ICostoHistoricoEntradaBO>))
			                  ?? new List<ICostoHistoricoEntradaBO>();
			if (info.GetValue("listacambio", typeof(bool)) != null)
				Renglones.ListaCambio = (bool)info.GetValue("listacambio", typeof(bool));
			if (info.GetValue("lista_eliminados", typeof(List<ICostoHistoricoEntradaBO>)) != null)
				RenglonesEliminados.Lista = (List<ICostoHistoricoEntradaBO>)info.GetValue("lista_eliminados", typeof(List<ICostoHistoricoEntradaBO>));
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			//Tengo que serializar todos los atributos derivados de la BO que no sean colecciones
			foreach (PropertyInfo property in _propiedades.Where(p => p.Name != "Renglones" && p.Name != "RenglonesEliminados"))
			{
				info.AddValue(property.Name, property.GetValue(this, null));
			}


			//Serializo los renglones que no se hayan eliminado.

			if (Renglones != null && Renglones.Lista != null && Renglones.Lista.Count > 0)
			{
				info.AddValue("lista", Renglones.Lista);
				info.AddValue("listacambio", Renglones.ListaCambio);
			}
			else
			{
				info.AddValue("lista", null);
				info.AddValue("listacambio", null);
			}

			if (RenglonesEliminados != null && RenglonesEliminados.Lista != null && RenglonesEliminados.Lista.Count > 0)
				info.AddValue("lista_eliminados", RenglonesEliminados.Lista);
			else
				info.AddValue("lista_eliminados", null);

		}

		/// <summary>
		/// This runs after the whole graph is deserialized, so the rows are complete before each is
		/// passed on; rows in RenglonesEliminados are not wired again.
		/// </summary>
		[OnDeserialized()]
		void OnDeserialized(StreamingContext context)
		{
			if (Renglones != null)
				if (Renglones.Lista != null)
				{
					for (int i = 0; i < Renglones.Lista.Count; i++)
					{
						ICostoHistoricoEntradaBO r = Renglones.Lista[i];

						ArmarEventosAlAgregarListaRenglones(r);
					}
				}
		}
		#endregion
	}
}
