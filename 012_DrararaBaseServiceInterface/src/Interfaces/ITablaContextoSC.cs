/*
 * Declares a WCF contract for walking a table's records: first, last, next and previous, plus
 * asking for the next code. Each call carries a serialized token array and an int context. It
 * extends the persistence and base context contracts, so a client of this endpoint also gets their
 * operations. Every operation lists the data and business fault types, which lets an
 * implementation report them as typed faults the client can catch.
 */
#region

using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;

#endregion

namespace Drarara.Base.ServiceInterface.Interfaces
{
	[ServiceContract]
	public interface ITablaContextoSC : IPersistenteContextoSC, IBaseContextoSC
	{
		#region ObtenerPrimero

		[OperationContract]
		[FaultContract(typeof (DrararaDataExcepcion))]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		object[] ObtenerPrimero(object[] tokenBOXml, int contexto);

		#endregion

		#region ObtenerUltimo

		[OperationContract]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		[FaultContract(typeof (DrararaDataExcepcion))]
		object[] ObtenerUltimo(object[] tokenBOXml, int contexto);

		#endregion

		#region ObtenerSiguiente

		/// <summary>
		/// Next and previous also take the current record's key as a serialized array, while first
		/// and last need only the token and the context.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		[FaultContract(typeof (DrararaDataExcepcion))]
		object[] ObtenerSiguiente(object[] sPkObjetoBOXml, //UBO serializado
		                          object[] tokenBOXml,
		                          int contexto);

		#endregion

		#region ObtenerAnterior

		[OperationContract]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		[FaultContract(typeof (DrararaDataExcepcion))]
		object[] ObtenerAnterior(object[] sPkObjetoBOXml, //UBO serializado 					 
		                         object[] tokenBOXml,
		                         int contexto);

		#endregion

		#region ObtenerProximoCodigo

		[OperationContract]
		[FaultContract(typeof (DrararaDataExcepcion))]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		string ObtenerProximoCodigo(string sPkObjetoBOXml, //UBO serializado 					   
		                            object[] tokenBOXml,
		                            int contexto);

		#endregion
	}
}
