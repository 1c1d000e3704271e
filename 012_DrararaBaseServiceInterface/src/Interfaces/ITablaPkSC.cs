/*
 * Declares the key-driven table contract without a context argument. Each operation takes only a
 * serialized object and a token array, and the contract extends the non-context persistence and
 * base contracts instead of the context ones. Its five operations mirror ITablaPkContextoSC, and
 * each declares the data and business faults.
 */
#region

using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;

#endregion

namespace Drarara.Base.ServiceInterface.Interfaces
{
	[ServiceContract]
	public interface ITablaPkSC : IPersistenteSC, IBaseSC
	{
		#region ObtenerPrimeroConPK

		[OperationContract]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		[FaultContract(typeof (DrararaDataExcepcion))]
		object[] ObtenerPrimeroConPK(object[] sPkObjetoBOXml,
		                             object[] tokenBOXml);

		#endregion

		#region ObtenerUltimoConPK

		[OperationContract]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		[FaultContract(typeof (DrararaDataExcepcion))]
		object[] ObtenerUltimoConPK(object[] sPkObjetoBOXml,
		                            object[] tokenBOXml);

		#endregion

		#region ObtenerSiguiente

		[OperationContract]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		[FaultContract(typeof (DrararaDataExcepcion))]
		object[] ObtenerSiguiente(object[] sPkObjetoBOXml, //Objeto serializado
		                          object[] tokenBOXml);

		#endregion

		#region ObtenerAnteriorConPK

		[OperationContract]
		[FaultContract(typeof (DrararaDataExcepcion))]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		object[] ObtenerAnterior(object[] sPkObjetoBOXml, //Objeto serializado
		                         object[] tokenBOXml);

		#endregion

		#region ObtenerProximoCodigo

		/// <summary>
		/// Unlike the other four operations, the next-code call takes the serialized object as a
		/// single string and returns a string rather than an object array.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof (DrararaDataExcepcion))]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		string ObtenerProximoCodigo(string sPkObjetoBOXml, //Objeto serializado  
		                            object[] tokenBOXml);

		#endregion
	}
}
