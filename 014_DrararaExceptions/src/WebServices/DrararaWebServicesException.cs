using System;
using System.Runtime.Serialization;

namespace Drarara.Exceptions.WebServices
{
	/// <summary>
	/// The layer is always "Services Interface". Only the short base form is used, so the message
	/// is the bare description.
	/// </summary>
	[Serializable]
	public class DrararaWebServicesException : DrararaException
	{
		/// <summary>
		/// Dentro de la capa de Web services Interface, en la clase sclase, salta la excepción sdescripcion
		/// </summary>
		/// <param name="sclase">Clase donde se ha genetador la excepción</param>
		/// <param name="sdescripcion">Excepción ocurrida</param>
		public DrararaWebServicesException(string sclase, string sdescripcion, int iEventId)
			: base("Services Interface", sdescripcion, iEventId)
		{
		}

		protected DrararaWebServicesException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
