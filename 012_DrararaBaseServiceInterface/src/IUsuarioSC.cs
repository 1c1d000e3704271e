/*
 * Declares a WCF contract for users that extends ITablaSC, so through IPersistenteSC and IBaseSC
 * an endpoint also exposes the navigation and Actualizar operations. Most operations take a user
 * array and a token array and return void, so their outcome reaches the client only as normal
 * completion or as one of the declared faults. Every operation declares service, business and data
 * faults, and the last three take an extra product array and return Object[].
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IUsuarioSC : ITablaSC
    {
        /// <summary>
        /// Returns an object[], unlike the void operations that take the same user and token
        /// arrays.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        object[] Autenticar(Object[] sUsuarioBOXml, Object[] sTokenBOXml);

        [OperationContract]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        void CambiarContrasehna(Object[] sUsuarioBOXml, Object[] sTokenBOXml);

        [OperationContract]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        void ActualizarFechaUltimoLogueo(Object[] sUsuarioBOXml, Object[] sTokenBOXml);

        /// <summary>
        /// reiniciar sits between the user and token arrays; it is the only extra argument among
        /// the void user operations.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        void UsuarioActualizarNumeroIntentos(Object[] sUsuarioBOXml, bool reiniciar, Object[] sTokenBOXml);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        void UsuarioActualizarEstadoUsuario(Object[] sUsuarioBOXml, Object[] sTokenBOXml);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        void InsertarPistaAutenticacion(Object[] sUsuarioBOXml, Object[] sTokenBOXml);
        
        [OperationContract]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        void SalvarUsuarioPerfil(Object[] sUsuarioBOXml, Object[] sTokenBOXml);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        void BorrarUsuarioPerfil(Object[] sUsuarioBOXml, Object[] sTokenBOXml);

        /// <summary>
        /// EmpresaNoAsociadas, ListaMapas and ListaEmpresas share one signature: the token comes
        /// second and the product array last, whereas the earlier operations end with the token.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        Object[] EmpresaNoAsociadas(Object[] objUsuario, Object[] objToken, Object[] producto);

        [OperationContract]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        Object[] ListaMapas(Object[] objUsuario, Object[] objToken, Object[] producto);

        [OperationContract]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        Object[] ListaEmpresas(Object[] objUsuario, Object[] objToken, Object[] producto);
    }
}
