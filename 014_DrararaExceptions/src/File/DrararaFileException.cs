/*
 * Reports file errors under the layer name "File"; creating one already writes the log entry
 * through the base constructor.
 */
using System.Runtime.Serialization;
namespace Drarara.Exceptions.File
{
	public class DrararaFileException : DrararaException
	{
		public DrararaFileException(string sclase, string smetodo, string sdescripcion, int iEventId)
			: base("File", sclase, smetodo, sdescripcion, iEventId)
		{
		}

		protected DrararaFileException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
