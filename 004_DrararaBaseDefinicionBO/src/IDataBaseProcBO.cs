using System;

namespace Drarara.Base.DefinicionBO
{
	/// <summary>
	/// Templat para objetos que representen a un proc en la base de datos
	/// </summary>
	/// <typeparam name="PK"> Primary Key del proceso</typeparam>
	public interface IDataBaseProcBO<PK> : IBaseBO
	{
		#region propiedades

		/// <summary>
		/// Primary key del proceso
		/// </summary>
		PK PkObjeto { get; set; }

		/// <summary>
		/// BO (Business Object) de la base de datos.
		/// </summary>
		IDataBaseBO PropDataBaseBO { get; set; }

		#endregion
	}

}
