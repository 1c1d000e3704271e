using System;
using System.Runtime.Serialization;
using Drarara.Exceptions.Properties;
using Drarara.Logger;

namespace Drarara.Exceptions
{
	/// <summary>
	/// Excepción base de las excepciones de Drarara.
	/// Crea la excepción y genera la entrada
	/// en el log.
	/// </summary>
	[Serializable]
	public class DrararaException : ApplicationException
	{

		private string				smensaje;
		private	int				iEventId;

		/// <summary>
		/// Obtiene el Event Id
		/// </summary>
		public int IEventId
		{
			get { return iEventId; }
		}

		/// <summary>
		/// Dentro de la capa scapa, en la clase sclase, en el método smetodo,
		/// salta la excepción sdescripcion
		/// </summary>
		/// <param name="scapa">Capa de la aplicación donde se encuentra el método 
		/// que ha lanzado la excepción</param>
		/// <param name="sclase">Clase donde se encuentra el método que ha lanzado la excepción</param>
		/// <param name="smetodo">Método que ha lanzado la excepción</param>
		/// <param name="sdescripcion">Descripción de la excepción</param>
		/// <param name="iEventId">Event Id que sitúa el error</param>
		public DrararaException(string scapa, string sclase, string smetodo, string sdescripcion, int iEventId)
			: base(sdescripcion + " [Error de la capa: " + scapa + ", clase: " + sclase + ", método: " + smetodo + "]")
		{
			object[] parametros;
			object[] valores = new object[4];
			valores[0] = scapa;
			valores[1] = sclase;
			valores[2] = smetodo;
			valores[3] = sdescripcion;
			parametros = valores;
			// The resource format receives layer, class, method and description as {0} to {3}, in
			// that order. A placeholder above {3} makes the constructor throw FormatException.
			smensaje = string.Format(Resources.MESSAGE_EXCEPTION, parametros);
			this.iEventId = iEventId;
			// Construction writes the log entry, so every instance logs once even if it is never
			// thrown. The logger gets a new Exception holding only the formatted text, not this
			// instance or its stack trace.
			ErrorLogger.ErrorEjecutado(new Exception(smensaje), scapa, iEventId, 1);
		}

		/// <summary>
		/// Constructor 
		/// </summary>
		public DrararaException(string scapa, string sdescripcion, int iEventId)
			: base(sdescripcion)
		{
			// Here scapa reaches only the log. The exception message is the description alone.
			this.iEventId = iEventId;
			smensaje = sdescripcion;
			ErrorLogger.ErrorEjecutado(new Exception(smensaje), scapa, iEventId, 1);
		}

		/// <summary>
		/// Deserialization does not call the logger, so a rehydrated exception adds no log entry.
		/// </summary>
		protected DrararaException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

	}
}
