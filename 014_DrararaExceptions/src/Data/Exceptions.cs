using System;
using System.Runtime.Serialization;

namespace Drarara.Exceptions.Data
{
	/// <summary>
	/// The layer is always "Datos". With a method argument, the message also names layer, class and
	/// method. Without one, the message is the description alone.
	/// </summary>
	[Serializable]
	public class DrararaDatabaseException : DrararaException
	{

		/// <summary>
		/// Dentro de la clase sClase, en el método sMetodo, salta la excepción sDescripcion
		/// </summary>
		/// <param name="sClase">Clase donde ha tenido lugar la excepción</param>
		/// <param name="sMetodo">Método donde ha tenido lugar la excepción</param>
		/// <param name="sDescripcion">Excepción ocurrida</param>
		public DrararaDatabaseException(string sClase, string sMetodo, string sDescripcion, int iEventId)
			: base("Datos", sClase, sMetodo, sDescripcion, iEventId)
		{
		}

		/// <summary>
		/// Dentro de la capa de datos, en la clase sclase salta la excepción sdescripcion
		/// </summary>
		/// <param name="sclase">Clase donde se produce la excepción</param>
		/// <param name="sdescripcion">Descripción de la excepción</param>
		public DrararaDatabaseException(string sclase, string sdescripcion, int iEventId)
			: base("Datos", sdescripcion, iEventId)
		{
		}


		protected DrararaDatabaseException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// Excepción que se lanza cuando ha habido problemas de concurrencia
	/// </summary>
	[Serializable]
	public class DrararaConcurrencyException : DrararaException
	{
		/// <summary>
		/// Costructor de la Excepción
		/// </summary>
		/// <param name="sClase">Clase en la que salta</param>
		/// <param name="sMetodo">Método en el que salta</param>
		/// <param name="sDescripcion">Descripción de por qué salta la excepción</param>
		public DrararaConcurrencyException(string sClase, string sMetodo, string sDescripcion, int iEventId)
			: base("Datos", sClase, sMetodo, sDescripcion, iEventId)
		{
		}

		/// <summary>
		/// Every data error shares the DrararaException base. A catch of that base placed before a
		/// catch of this type would take these errors first.
		/// </summary>
		protected DrararaConcurrencyException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// Not-found, missing-key and primary-key errors are sibling types with identical constructors
	/// and the same layer "Datos", so only the type tells them apart.
	/// </summary>
	[Serializable]
	public class DrararaDataNotFoundException : DrararaException
	{

		/// <summary>
		/// Constructor de la excepción
		/// </summary>
		/// <param name="sclase">Clase donde se produce la excepción</param>
		/// <param name="smetodo">Método donde se produce la excepción</param>
		/// <param name="sdescripcion">Descripción de la excepción lanzada</param>
		public DrararaDataNotFoundException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("Datos", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		protected DrararaDataNotFoundException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}


	/// <summary>
	/// The constructor writes to the log, so building this type without throwing it still leaves an
	/// entry.
	/// </summary>
	[Serializable]
	public class DrararaDataMissingPrimaryKeyException : DrararaException
	{

		/// <summary>
		/// Devuelve la excepción
		/// </summary>
		/// <param name="sclase">Clase donde se ha producido</param>
		/// <param name="smetodo">Método donde se produce</param>
		/// <param name="sdescripcion">Descripción de la excepción</param>
		public DrararaDataMissingPrimaryKeyException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("Datos", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		protected DrararaDataMissingPrimaryKeyException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}


	/// <summary>
	/// The layer here is "Data", unlike the "Datos" used by the other types in this file, so its
	/// log entries carry a different layer name.
	/// </summary>
	[Serializable]
	public class DrararaConstraintException : DrararaException
	{

		/// <summary>
		/// Constructo de la excepción
		/// </summary>
		/// <param name="sclase">Clase donde se produce la excepción</param>
		/// <param name="smetodo">Método donde</param>
		public DrararaConstraintException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("Data", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		protected DrararaConstraintException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}

	[Serializable]
	public class DrararaPrimaryKeyException : DrararaException
	{

		/// <summary>
		/// Constructor de la excepción
		/// </summary>
		public DrararaPrimaryKeyException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("Datos", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		protected DrararaPrimaryKeyException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// Despite its general name, this type logs under the layer "Datos". It derives directly from
	/// DrararaException.
	/// </summary>
	[Serializable]
	public class GeneralException : DrararaException
	{
		/// <summary>
		/// Devuelve la excepción
		/// </summary>
		/// <param name="sclase">Clase donde se ha producido</param>
		/// <param name="smetodo">Método donde se produce</param>
		/// <param name="sdescripcion">Descripción de la excepción</param>
		public GeneralException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("Datos", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		protected GeneralException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
