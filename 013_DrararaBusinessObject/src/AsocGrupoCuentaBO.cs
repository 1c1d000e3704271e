/*
 * Holds a group code and an account code as a persistable business object keyed by the company
 * primary key, serialized under the service's SOAP namespace. It adds no logic beyond these two
 * properties and the overrides the generic base class requires.
 */
using System;
using System.Runtime.Remoting.Metadata;
using Drarara.Seguridad;
using Drarara.Exceptions.Business;
using System.Web.Services.Protocols;

namespace Drarara.BusinessObject
{
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class AsocGrupoCuentaBO : ProfitPlusPersistenteBO<PK_EmpresaBO, AsocGrupoCuentaBO>
    {
        string co_grupo;

        public string Pk_Co_Grupo
        {
            get { return co_grupo; }
            set { co_grupo = value; }
        }
        string co_cue;

        public string Co_cue
        {
            get { return co_cue; }
            set { co_cue = value; }
        }

        protected override AsocGrupoCuentaBO ArmarObtenerObjeto(PK_EmpresaBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void ArmarActualizar(ref AsocGrupoCuentaBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }


    }
}
