namespace Drarara.BusinessObject.ArchivarEjercicioServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
}
