namespace Drarara.Nomina.BusinessObject.TarifaISRLServices {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
}
