using System;
using System.Runtime.Serialization;

namespace Drarara.Exceptions.Business
{
	/// <summary>
	/// The layer is always "Business Object". The four-argument form adds layer, class and method
	/// to the message. The three-argument form keeps the description alone.
	/// </summary>
	[Serializable]
	public class DrararaBusinessException : DrararaException
	{

		/// <summary>
		/// Dentro de la capa de Business Object, en la clase sclase, en el método smetodo
		/// salta la excepción sdescripcion
		/// </summary>
		/// <param name="sclase">Clase donde salta la excepción</param>
		/// <param name="smetodo">Método donde se ha lanzado la excepción</param>
		/// <param name="sdescripcion">Excepción ocurrida</param>
		public DrararaBusinessException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("Business Object", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		/// <summary>
		/// Dentro de la capa de Business Object en la clase sclase salta la excepción sdescripcion
		/// </summary>
		/// <param name="sclase">Clase donde se produce la excepción</param>
		/// <param name="sdescripcion">Descripción de la excepción</param>
		public DrararaBusinessException(string sclase, string sdescripcion, int iEventId)
			: base("Business Object", sdescripcion, iEventId)
		{
		}

		protected DrararaBusinessException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// This type logs under "BO" rather than "Business Object". It derives directly from
	/// DrararaException, so a catch of DrararaBusinessException does not catch it.
	/// </summary>
	[Serializable]
	public class DrararaBONotFoundException : DrararaException
	{
		public DrararaBONotFoundException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("BO", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		protected DrararaBONotFoundException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// The layer is also "BO", and the message is the description alone. It is a direct subclass of
	/// DrararaException, not of DrararaBusinessException.
	/// </summary>
	[Serializable]
	public class DrararaBORenglonNoValidoException : DrararaException
	{
		public DrararaBORenglonNoValidoException(string sclase, string sdescripcion, int iEventId)
			: base("BO", sdescripcion, iEventId)
		{
		}

		protected DrararaBORenglonNoValidoException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// The layer is "BOR". Only a catch of DrararaException handles this type together with the
	/// other business errors.
	/// </summary>
	[Serializable]
	public class DrararaBORException : DrararaException
	{
		public DrararaBORException(string sclase, string sdescripcion, int iEventID)
			: base("BOR", sdescripcion, iEventID)
		{
		}

		protected DrararaBORException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}

	/// <summary>
	/// The layer here is "Business", a third spelling alongside "Business Object" and "BO", so its
	/// log entries carry a different layer name.
	/// </summary>
	[Serializable]
	public class DrararaBusinessCountException : DrararaException
	{

		/// <summary>
		/// Dentro de la capa de Business Object, en la clase sclase, en el método smetodo
		/// salta la excepción sdescripcion
		/// </summary>
		/// <param name="sclase">Clase donde salta la excepción</param>
		/// <param name="smetodo">Método donde se ha lanzado la excepción</param>
		/// <param name="sdescripcion">Excepción ocurrida</param>
		public DrararaBusinessCountException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("Business", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		/// <summary>
		/// Dentro de la capa de Business Object en la clase sclase salta la excepción sdescripcion
		/// </summary>
		/// <param name="sclase">Clase donde se produce la excepción</param>
		/// <param name="sdescripcion">Descripción de la excepción</param>
		public DrararaBusinessCountException(string sclase, string sdescripcion, int iEventId)
			: base("Business", sdescripcion, iEventId)
		{
		}

		protected DrararaBusinessCountException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
