/*
 * A per-call WCF service for licence checks. Each public method deserializes its packaged
 * arguments and the token, forwards them to LicenciamientoBOR, and returns the result.
 * ValidarLicenciamiento packages the returned business object, and Licenciar returns a plain
 * Boolean.
 */
using System;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ServiceInterface;
using Drarara.Base.ServiceInterface.Interfaces;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.DefinicionError;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.ServiceInterface
{
    [System.ServiceModel.ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.PerCall)]
    public class LicenciamientoSVC : BaseSVC<ILicenciamientoBO, IPKLicenciamientoBO, LicenciamientoRA>, ILicenciamientoSC
    {
        protected override void ValoresPorDefectoInt()
        {
            // Fixed Pantalla and Modulo values for this service, set through the base-class hook.
            Pantalla = 1;
            Modulo = 0;
        }

        public override ILicenciamientoBO ArmarObtenerObjeto(IPKLicenciamientoBO pk, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }

        public object[] ValidarLicenciamiento(object[] sPkProductoXml, object[] sVersionXml, object[] sTokenBOXml)
        {
            ValoresPorDefecto();
            var token = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBOXml);
            var pkProducto = AuxiliarBase.Deserializar<String>(sPkProductoXml);
            var sVersion = AuxiliarBase.Deserializar<String>(sVersionXml);
            // The token is passed by ref, so LicenciamientoBOR may replace it, but the caller gets
            // back only the packaged licence object.
            var licenciamientoBO = LicenciamientoBOR.ValidarLicenciamientoBOR(pkProducto, sVersion, ref token);
            return licenciamientoBO.ConvertirAPaquete();
        }

        public Boolean Licenciar(object[] sLicenciamientoBOXml, object[] sTokenBOXml)
        {
            ValoresPorDefecto();
            var token = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBOXml);
            // The licence arrives as the concrete LicenciamientoBO type, not as its interface.
            var licenciamientoBO = AuxiliarBase.Deserializar<LicenciamientoBO>((object[])sLicenciamientoBOXml);
            // The Boolean goes back as it is, with no packaging step like ValidarLicenciamiento's.
            return LicenciamientoBOR.Licenciar(licenciamientoBO, token);
        }
    }
}
