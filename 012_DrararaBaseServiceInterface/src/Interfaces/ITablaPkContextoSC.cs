/*
 * Declares the key-driven variant of the context table contract. Here first and last also receive
 * a serialized object, while next, previous and next-code have the same shapes as in the plain
 * context contract. All five operations take a token array and an int context and declare the data
 * and business faults. It builds on the same persistence and base context contracts.
 */
#region

using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;

#endregion

namespace Drarara.Base.ServiceInterface.Interfaces
{
	[ServiceContract]
	public interface ITablaPkContextoSC : IPersistenteContextoSC, IBaseContextoSC
	{
		#region ObtenerPrimeroConPK

		[OperationContract]
		[FaultContract(typeof (DrararaDataExcepcion))]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		object[] ObtenerPrimeroConPK(object[] sPkObjetoBOXml, //Objeto serializado
		                             object[] tokenBOXml,
		                             int contexto);

		#endregion

		#region ObtenerUltimoConPK
    
		[OperationContract]
		[FaultContract(typeof (DrararaDataExcepcion))]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		object[] ObtenerUltimoConPK(object[] sPkObjetoBOXml, //Objeto serializado
		                            object[] tokenBOXml,                            
		                            int contexto);

		#endregion

		#region ObtenerSiguienteConPK
		/// <summary>
		/// The region label says ConPK, but the operation is named ObtenerSiguiente, and WCF takes
		/// the operation name from the method, so clients call it by that name. The same holds for
		/// ObtenerAnterior below.
		/// </summary>
		[OperationContract]
		[FaultContract(typeof (DrararaDataExcepcion))]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		object[] ObtenerSiguiente(object[] sPkObjetoBOXml, //UBO serializado 	
		                          object[] tokenBOXml,
		                          int contexto);

		#endregion

		#region ObtenerAnteriorConPK

		[OperationContract]
		[FaultContract(typeof (DrararaDataExcepcion))]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		object[] ObtenerAnterior(object[] sPkObjetoBOXml, //Objeto serializado
		                         object[] tokenBOXml,
		                         int contexto);

		#endregion

		#region ObtenerProximoCodigo

		[OperationContract]
		[FaultContract(typeof (DrararaDataExcepcion))]
		[FaultContract(typeof (DrararaBusinessExcepcion))]
		string ObtenerProximoCodigo(string sPkObjetoBOXml,//UBO serializado 	
		                            object[] tokenBOXml,
		                            int contexto);

		#endregion
	}
}
