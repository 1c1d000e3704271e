/*
 * Per-call WCF service for labels, built on BaseSVC. Each public operation runs in the same order:
 * ValoresPorDefecto, deserialize the token, ValidarUsuarioWebMethod, then deserialize the payload
 * and call EtiquetaD. List results are serialized back into an object array. The generic
 * single-object lookup inherited through ArmarObtenerObjeto is not available here.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using System.ServiceModel;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.Data;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Clase de Acceso al BOR
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class EtiquetaSVC : BaseSVC<IEtiquetaBO, IPKEtiquetaBO, EtiquetaRA>, IEtiquetaSC
    {
        /// <summary>
        /// ActualizarIdiomaEtiqueta
        /// </summary> 
        public void ActualizarIdiomaEtiqueta(object[] etiqueta, object[] tokenBO)
        {
            //Inicializar Parametros
            ValoresPorDefecto();

            // The token is unpacked first because validation needs it.
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO);

            // Validation runs before the label array is deserialized. A failed check therefore
            // stops the call before any label data is decoded or written.
            this.ValidarUsuarioWebMethod(iTokenBO);

            IEtiquetaBO bo = (IEtiquetaBO)AuxiliarBase.Deserializar<IEtiquetaBO>(etiqueta);
            // Tags the data-layer call with the Actualizar operation.
            EtiquetaD.ActualizarIdiomaEtiqueta(bo, iTokenBO, DefinicionBO.DatabaseTableATR.SqlCommandOperation.Actualizar);
            
        }
        
        /// <summary>
        /// ObtenerListaEtiqueta
        /// </summary>
        public object[] ObtenerListaEtiqueta(object[] pkEtiquetaBO, object[] tokenBO)
        {
            //Inicializar Parametros
            ValoresPorDefecto();

            // Same order as ActualizarIdiomaEtiqueta: token, validation, then the key.
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO);

            this.ValidarUsuarioWebMethod(iTokenBO);

            // The key is unpacked only after validation. The data call below is tagged as Buscar,
            // and its list is serialized before returning.
            IPKEtiquetaBO pkbo = (IPKEtiquetaBO)AuxiliarBase.Deserializar<IPKEtiquetaBO>(pkEtiquetaBO);
            //Procesar Data Devuelve Paquete
            return AuxiliarBase.Serializar(EtiquetaD.ObtenerListaEtiqueta(pkbo, iTokenBO, DefinicionBO.DatabaseTableATR.SqlCommandOperation.Buscar));
        }    
    
        /// <summary>
        /// Takes and returns plain strings, so nothing is packed on the way out. Only the token is
        /// deserialized.
        /// </summary>
        public string ObtenerValorEtiqueta(string codProducto, string codEtiqueta, string codIdioma, object[] tokenBO)
        {
            //Inicializar Parametros
            ValoresPorDefecto();
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO);
            this.ValidarUsuarioWebMethod(iTokenBO);

            return EtiquetaD.ObtenerValorEtiqueta(codProducto, codEtiqueta, codIdioma, iTokenBO);
        }

        public override IEtiquetaBO ArmarObtenerObjeto(IPKEtiquetaBO pk, IDrararaTokenBO tokenBO)
        {
            // Any caller reaching the generic lookup by key gets NotSupportedException.
            throw new NotSupportedException();
        }
    }
}
