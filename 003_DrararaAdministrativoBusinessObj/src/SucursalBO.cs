using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
   /// <summary>
   /// Represents the information layer of a Sucursal in the system
   /// 
   /// The structure of this class is dinamically generated. 
   /// Visit for template and write your code
   /// </summary>
   [System.Serializable()]
   [DatabaseTable("saSucursal")]
   [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
	public class SucursalBO : TablaBO, ISucursalBO
	{
		#region Definicion de Campos Privados

		private string _pk_Co_Sucur;
		private string _sucur_Des;

		#endregion //Definicion de Campos Privados

		#region Definicion de Constructores

		/// <summary>
		/// Sets the fields directly rather than through the properties, so creating the object
		/// raises no change events.
		/// </summary>
		public SucursalBO()
		{
			_pk_Co_Sucur = string.Empty;
			_sucur_Des = string.Empty;
		}

		/// <summary>
		/// Takes the primary key from the given key object; the description starts empty.
		/// </summary>
		public SucursalBO(IPKSucursalBO objPk_SucursalBO)
		{
			_pk_Co_Sucur = objPk_SucursalBO.Pk_Co_Sucur;
			_sucur_Des = string.Empty;
		}

		#endregion //Definicion de Constructores

		#region Definicion de Propiedades Publicas

		/// <summary>
		/// Pk_Co_Sucur
		/// </summary>
		[DatabaseColumn("Co_Sucur", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
		[DatabaseColumn("Co_SucurOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
		public string Pk_Co_Sucur
		{
			get
			{
				return _pk_Co_Sucur;
			}
			set
			{
				if (_pk_Co_Sucur != value)
				{
					_pk_Co_Sucur = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Sucur"));
				}
			}
		}

		/// <summary>
		/// Sucur_Des
		/// </summary>
		[DatabaseColumn("Sucur_Des", ColumnDomain.VarChar, Size = 120, Nullable = false, IsDescripcion = true)]
		public string Sucur_Des
		{
			get
			{
				return _sucur_Des;
			}
			set
			{
				if (_sucur_Des != value)
				{
					_sucur_Des = value;
					OnPropertyChanged(new PropertyChangedEventArgs("Sucur_Des"));
				}
			}
		}

		#endregion //Definicion de Propiedades Publicas
	}
}
