using System;
using System.Runtime.Serialization;
using Drarara.Exceptions;

namespace Drarara.Nomina.Exceptions
{
	/// <summary>
	/// Excepción de las funciones de usuario (fórmulas de nómina y contabilización).
	/// The layer is always "Funciones"; the message names layer, class and method after the description.
	/// The other Drarara.Nomina.Exceptions classes are those of Drarara.Exceptions.
	/// </summary>
	[Serializable]
	public class DrararaFunctionException : DrararaException
	{
		public DrararaFunctionException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("Funciones", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		protected DrararaFunctionException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
