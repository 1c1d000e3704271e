/*
 * Abstract base for table business objects that adds next-code generation. ProximoCodigo delegates
 * to the subclass's ArmarProximoCodigo and turns a SOAP fault into a thrown exception. Exceptions
 * of any other type propagate unchanged.
 */
using System;

using Drarara.Exceptions.Business;

using Drarara.BusinessObject;

using static Drarara.BusinessObject.DatabaseTableATR;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
namespace Drarara.BusinessObject
{
  [Serializable]
  [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
  abstract public class TablaBO<PK, OBJ> : PrincipalBO<PK, OBJ>
    where PK : ProfitPlusPkBO<PK>, new()
    where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
  {
    /// <summary>
    /// Subclasses build the next code from the given prefix. Callers go through ProximoCodigo so
    /// that SOAP faults are translated.
    /// </summary>
    abstract public string ArmarProximoCodigo(string sPrefijo);
    public TablaBO() : base() { }
    public TablaBO(PK objPK) : base(objPK) { }
    public string ProximoCodigo(string sPrefijo)
    {
      string sProxCodigo = string.Empty;
      try
      {
        sProxCodigo = ArmarProximoCodigo(sPrefijo);
      }
      catch (System.Web.Services.Protocols.SoapException eSoapExc)
      {
        // Non-empty detail text is taken as a serialized exception, which Deserializar rebuilds so
        // it can be rethrown as is.
        if (!string.IsNullOrEmpty(eSoapExc.Detail.InnerText))
          throw (Exception)objGeneralBOMetodos.Deserializar(eSoapExc.Detail.InnerText);
        else
        {
          // With no detail, the SOAP message is wrapped in a business exception carrying code
          // 4000.
          throw new Drarara.Exceptions.Business.DrararaBusinessException(
            "TablaBO", "ProximoCodigo", eSoapExc.Message,
            4000);
        }
      }
      return sProxCodigo;
    }
  }
}
