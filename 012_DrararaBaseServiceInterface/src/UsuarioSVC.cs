/*
 * Per-call WCF service for users. It covers authentication, password change, login date, attempt
 * count, user status, authentication trail, user profiles, navigation and updates, and company and
 * map lists. Most methods deserialize a packed token and user and then call UsuarioBOR or
 * UsuarioD. Only Autenticar, SalvarUsuarioPerfil and BorrarUsuarioPerfil call
 * ValidarUsuarioWebMethod. Autenticar and CambiarContrasehna call ValoresPorDefecto. The
 * navigation and update overrides delegate to the generic rule classes typed with UsuarioBOR and
 * UsuarioRA.
 */
using System;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.DefinicionBO;
using System.ServiceModel;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.Data;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Clase de Acceso al BOR
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class UsuarioSVC : Tabla<IPKUsuarioBO, IUsuarioBO, UsuarioRA>, IUsuarioSC
    {
        public object[] Autenticar(object[] sUsuarioBOXml, object[] sTokenBOXml)
        {
            ValoresPorDefecto();
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(sTokenBOXml);
            // The deserialized user replaces the token's user before validation. The check
            // therefore runs against the credentials sent in sUsuarioBOXml.
            iTokenBO.Usuario = (IUsuarioBO)AuxiliarBase.Deserializar<IUsuarioBO>(sUsuarioBOXml);
            this.ValidarUsuarioWebMethod(iTokenBO);
            // Returns the user held on the token after validation, packed as an object array
            // through IPKBaseBO.
            return ((IPKBaseBO)iTokenBO.Usuario).ConvertirAPaquete();
        }

        public void CambiarContrasehna(object[] sUsuarioBOXml, object[] sTokenBOXml)
        {
            // Sets the defaults but performs no user validation before the password change.
            ValoresPorDefecto();
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(sTokenBOXml);
            IUsuarioBO iObjetoBO = (IUsuarioBO)AuxiliarBase.Deserializar<IUsuarioBO>(sUsuarioBOXml);
            UsuarioBOR.UsuarioCambiarContrasehna(iObjetoBO, iTokenBO);
        }

        public void ActualizarFechaUltimoLogueo(object[] sUsuarioBOXml, object[] sTokenBOXml)
        {
            // No ValoresPorDefecto or validation here; the token and user are forwarded as
            // received.
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(sTokenBOXml);
            IUsuarioBO iObjetoBO = (IUsuarioBO)AuxiliarBase.Deserializar<IUsuarioBO>(sUsuarioBOXml);
            UsuarioBOR.UsuarioActualizarFechaUltimoLogueo(iObjetoBO, iTokenBO);
        }

        public void UsuarioActualizarNumeroIntentos(object[] sUsuarioBOXml, bool reiniciar, object[] sTokenBOXml)
        {
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(sTokenBOXml);
            IUsuarioBO iObjetoBO = (IUsuarioBO)AuxiliarBase.Deserializar<IUsuarioBO>(sUsuarioBOXml);
            // reiniciar is passed through unchanged, after the token in the argument order.
            UsuarioBOR.UsuarioActualizarNumeroIntentos(iObjetoBO, iTokenBO, reiniciar);
        }

        public void UsuarioActualizarEstadoUsuario(object[] sUsuarioBOXml, object[] sTokenBOXml)
        {
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(sTokenBOXml);
            IUsuarioBO iObjetoBO = (IUsuarioBO)AuxiliarBase.Deserializar<IUsuarioBO>(sUsuarioBOXml);
            // The new status is read from the deserialized user itself, not passed separately.
            UsuarioBOR.UsuarioActualizarEstadoUsuario(iObjetoBO, iObjetoBO.EstadoUsuario, iTokenBO);
            // Runs only after the status update returns. If UsuarioActualizarEstadoUsuario throws,
            // this call is skipped.
            BaseSVC<IUsuarioBO, IPKUsuarioBO, UsuarioRA>.BorrarUsuarioAplicacion(iObjetoBO);
        }

        public void InsertarPistaAutenticacion(object[] sUsuarioBOXml, object[] sTokenBOXml)
        {
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(sTokenBOXml);
            // When the token's user has no code, nothing is recorded and the user array is not
            // deserialized.
            if (String.IsNullOrEmpty(iTokenBO.Usuario.Pk_Cod_Usuario)) { return; }
            IUsuarioBO iObjetoBO = (IUsuarioBO)AuxiliarBase.Deserializar<IUsuarioBO>(sUsuarioBOXml);
            UsuarioBOR.UsuarioInsertarPistaAutenticacion(iObjetoBO, iTokenBO);
        }
        

        public void SalvarUsuarioPerfil(object[] sUsuarioBOXml, object[] sTokenBOXml)
        {
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(sTokenBOXml);
            // Validation comes before the user is unpacked, so a rejected token never reaches the
            // profile save.
            ValidarUsuarioWebMethod(iTokenBO);
            IUsuarioBO iObjetoBO = (IUsuarioBO)AuxiliarBase.Deserializar<IUsuarioBO>(sUsuarioBOXml);
            UsuarioBOR.UsuarioSalvarUsuarioPerfil(iObjetoBO, iTokenBO);
        }

        public void BorrarUsuarioPerfil(object[] sUsuarioBOXml, object[] sTokenBOXml)
        {
            IDrararaTokenBO iTokenBO = (IDrararaTokenBO)AuxiliarBase.Deserializar<IDrararaTokenBO>(sTokenBOXml);
            // Same order as SalvarUsuarioPerfil: validate, unpack, then delete the profile.
            ValidarUsuarioWebMethod(iTokenBO);
            IUsuarioBO iObjetoBO = (IUsuarioBO)AuxiliarBase.Deserializar<IUsuarioBO>(sUsuarioBOXml);
            UsuarioBOR.UsuarioBorrarUsuarioPerfil(iObjetoBO, iTokenBO);
        }

        public override IUsuarioBO ArmarObtenerPrimero(IDrararaTokenBO tokenBO)
        {
            // First, last, next and previous navigation all use TablaBOR with the same type
            // arguments.
            return TablaBOR<UsuarioBOR, IPKUsuarioBO, IUsuarioBO, Data.Interfaz.UsuarioRA>.ObtenerPrimero(tokenBO);
        }
        public override IUsuarioBO ArmarObtenerUltimo(IDrararaTokenBO tokenBO)
        {
            return TablaBOR<UsuarioBOR, IPKUsuarioBO, IUsuarioBO, Data.Interfaz.UsuarioRA>.ObtenerUltimo(tokenBO);
        }
        public override IUsuarioBO ArmarObtenerSiguiente(IPKUsuarioBO pk, IDrararaTokenBO tokenBO)
        {
            return TablaBOR<UsuarioBOR, IPKUsuarioBO, IUsuarioBO, Data.Interfaz.UsuarioRA>.ObtenerSiguiente(pk, tokenBO);
        }
        public override IUsuarioBO ArmarObtenerAnterior(IPKUsuarioBO pk, IDrararaTokenBO tokenBO)
        {
            return TablaBOR<UsuarioBOR, IPKUsuarioBO, IUsuarioBO, Data.Interfaz.UsuarioRA>.ObtenerAnterior(pk, tokenBO);
        }
        public override IUsuarioBO ArmarObtenerObjeto(IPKUsuarioBO pk, IDrararaTokenBO tokenBO)
        {
            // Lookup by key uses BaseBOR.
            return BaseBOR<UsuarioBOR, IPKUsuarioBO, IUsuarioBO, Data.Interfaz.UsuarioRA>.ObtenerObjeto(pk, tokenBO);
        }
        public override IDataBaseBO ArmarActualizar(IUsuarioBO obj, IDrararaTokenBO tokenBO)
        {
            // The update uses PersistenteBOR and returns its IDataBaseBO.
            return PersistenteBOR<UsuarioBOR, IPKUsuarioBO, IUsuarioBO, Data.Interfaz.UsuarioRA>.Actualizar(obj, tokenBO);
        }

        protected override void  ValoresPorDefectoInt()
        {
            // Sets Pantalla to the user screen id and Modulo to 12 on this per-call instance.
            this.Pantalla = (int)IdPantallaBase.Usuario;
            this.Modulo = 12;
        }

        /// <summary>
        /// lista de las empresas no asociadas
        /// </summary>
        /// <param name="objUsuario"></param>
        /// <param name="objToken"></param>
        /// <returns>Paquete</returns>
        public object[] EmpresaNoAsociadas(object[] objUsuario, object[] objToken, object[] producto)
        {
            // The generic Deserializar is used here without a cast. The product name also arrives
            // packed and is unpacked as a string.
            IUsuarioBO objUsr = AuxiliarBase.Deserializar<IUsuarioBO>(objUsuario);
            IDrararaTokenBO objTok = AuxiliarBase.Deserializar<IDrararaTokenBO>(objToken);
            string pProducto = AuxiliarBase.Deserializar<string>(producto);
            return AuxiliarBase.Serializar(UsuarioD.EmpresaNoAsociadas(objUsr, objTok, pProducto));
        }

        /// <summary>
        /// Lista todas los mapas
        /// </summary>
        /// <param name="objUsuario">Usuario</param>
        /// <param name="objToken">Token</param>
        /// <returns>MapaCollectionBO</returns>
        public object[] ListaMapas(object[] objUsuario, object[] objToken, object[] producto)
        {
            IUsuarioBO objUsr = AuxiliarBase.Deserializar<IUsuarioBO>(objUsuario);
            IDrararaTokenBO objTok = AuxiliarBase.Deserializar<IDrararaTokenBO>(objToken);
            string pProducto = AuxiliarBase.Deserializar<string>(producto);


            // The map list from UsuarioD is serialized into an object array.
            return AuxiliarBase.Serializar(UsuarioD.ListaMapas(objUsr, objTok, pProducto));
        }

        /// <summary>
        /// Lista todas las empresas de un usuario
        /// </summary>
        /// <param name="objUsuario">Usuario</param>
        /// <param name="objToken">Token</param>
        /// <returns>EmpresaCollectionBO</returns>
        public object[] ListaEmpresas(object[] objUsuario, object[] objToken, object[] producto)
        {
            IUsuarioBO objUsr = AuxiliarBase.Deserializar<IUsuarioBO>(objUsuario);
            IDrararaTokenBO objTok = AuxiliarBase.Deserializar<IDrararaTokenBO>(objToken);
            string pProducto = AuxiliarBase.Deserializar<string>(producto);
            // Same unpacking as EmpresaNoAsociadas. The company list is serialized before
            // returning.
            return AuxiliarBase.Serializar(UsuarioD.ListaEmpresas(objUsr, objTok, pProducto));
        }

        public override string ArmarObtenerProximoCodigo(string strCodigo, IDrararaTokenBO tokenBO)
        {
            // Next code for table "MpUsuario", column "cod_Usuario", using length 20.
            return TablaBOR<UsuarioBOR, IPKUsuarioBO, IUsuarioBO, Data.Interfaz.UsuarioRA>.ObtenerProximoNumero("MpUsuario", "cod_Usuario", strCodigo, 20, tokenBO);      
        }
    }
}
