/*
 * Generic WCF service base that turns serialized object[] payloads into a user token,
 * authenticates the user, checks screen and module permissions, and then loads one business object
 * through an abstract method supplied by each subclass. The usual path is InicializarServicio,
 * which calls ValoresPorDefecto, deserializes the token, authenticates it through
 * ValidarUsuarioWebMethod and authorizes it through ValidarAutorizacionUsuario, in that order.
 * User and map lookups go through two shared dictionaries on Aplicacion.Invocar(), locked with
 * Monitor, and a Semaforo event handler wipes both. ObtenerObjeto runs the lookup on a separate
 * Thread handed to Semaforo.Procesar, then reads its outcome from the Entidad and Errores
 * properties once Procesar returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.Threading;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.Data.Interfaz.Interfaz;
using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// ASP.NET compatibility is allowed but not required. TRA needs the new() constraint because
    /// the constructor creates _reqAdicional with new TRA().
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public abstract class BaseContextoSVC<TOBJ, TPK, TRA> : IBaseContextoSC
        where TOBJ : IBaseBO
        where TPK : IPKBaseBO
        where TRA : IBaseRA<TPK, TOBJ>, new()
    {
        #region Propiedades

        /// <summary>
        /// Created in the constructor and used for every Serializar and Deserializar of the
        /// object[] payloads that the service methods receive and return.
        /// </summary>
        protected AuxiliarBaseBO _auxiliarBase;
        /// <summary>
        /// The constructor leaves this at 0, and ValidarMapa skips the module check in that case. A
        /// nonzero value is passed to getValueModulo on the map.
        /// </summary>
        protected int _modulo;
        /// <summary>
        /// Screen index passed to getValuePantalla in ValidarMapa. The constructor sets it to 1.
        /// </summary>
        protected int _pantalla;
        /// <summary>
        /// Errores que hayan ocurrido en dependencias paralelas a las clases
        /// de servicio
        /// </summary>
        protected Exception Errores { get; set; }
        /// <summary>
        /// Written by ConsultaProceso on the worker thread and read by ObtenerObjeto on the calling
        /// thread, so the two threads share it through this instance.
        /// </summary>
        protected TOBJ Entidad { get; set; }
        /// <summary>
        /// <strong>_reqAdicional Propiedad que manipula los request adicionales en el servicio</strong>
        /// </summary>
        protected readonly TRA _reqAdicional;

        #endregion

        #region Metodos

        /// <summary>
        /// Runs at the start of every entry point that calls it. The subclass hook always runs,
        /// while the cache-clearing handler is attached at most once.
        /// </summary>
        protected void ValoresPorDefecto()
        {
            ValoresPorDefectoInt();

            // Any handler already attached to the static event, including one added by another
            // service instance, stops this subscription. Without the check, each call would add
            // another copy of LimpiarCacheSegurida.
            if (!Equals(Semaforo.EventLimpiarCacheSeguridad, null))
            {
                return;
            }
            Semaforo.EventLimpiarCacheSeguridad += LimpiarCacheSegurida;
        }
        /// <summary>
        /// Empty by default. Subclasses override it to set per-call values such as _modulo before
        /// the validation steps run.
        /// </summary>
        protected virtual void ValoresPorDefectoInt()
        {

        }

        /// <summary>
        /// Funcion que obtiene los procesos activos
        /// </summary>
        /// <param name="identificacionProceso">Identificador del proceso</param>
        /// <returns>Estado de los procesos serializado</returns>
        public object[] EstadoProcesos(object[] identificacionProceso)
        {
            // Deserializes the process identifier as a string, asks CargarProcesosBOR for the
            // active processes with that id, and serializes the answer back into an object[].
            ValoresPorDefecto();
            var id = _auxiliarBase.Deserializar<string>(identificacionProceso);
            var estado = CargarProcesosBOR.ObtenerProcesosActivos(id);
            var tmp = _auxiliarBase.Serializar(estado);
            return tmp;
        }

        public void EliminarProcesos(object[] identificacionProceso)
        {
            ValoresPorDefecto();
            // The identifier goes through the same string deserialization as in EstadoProcesos
            // before the process is removed.
            CargarProcesosBOR.EliminarProceso(_auxiliarBase.Deserializar<string>(identificacionProceso));
        }

        /// <summary>
        ///     Determina si el usuario del token se encuentra autenticado
        ///     en la memoria cache de usuarios.
        /// </summary>
        /// <param name="tokenBO">TokenUsuario</param>
        /// <returns>*True* si el usuario esta en cache con la misma clave, *false* sino</returns>
        private static bool UsuarioAutenticado(IDrararaTokenBO tokenBO)
        {
            try
            {
                // The dictionary object itself is the lock. Monitor is reentrant on one thread, so
                // ActualizarUsuarioAplicacion can call this method while it already holds the same
                // lock.
                Monitor.Enter(Aplicacion.Invocar().CacheUsuario);
                // Keys are the trimmed user code, so "ana  " and "ana" map to the same cache
                // entry.
                if (Aplicacion.Invocar().CacheUsuario.ContainsKey(tokenBO.Usuario.Pk_Cod_Usuario.Trim()))
                {
                    // Both passwords are trimmed before the comparison, so a cache hit needs the
                    // same trimmed password the entry was stored with.
                    if (Aplicacion.Invocar().CacheUsuario[tokenBO.Usuario.Pk_Cod_Usuario.Trim()].Pk_Password.Trim()
                        == tokenBO.Usuario.Pk_Password.Trim())
                    {
                        // Replaces the token's user with the cached object, so the caller sees
                        // cached fields such as Autenticado and Producto.
                        tokenBO.Usuario = Aplicacion.Invocar().CacheUsuario[tokenBO.Usuario.Pk_Cod_Usuario.Trim()];
                        return true;
                    }
                    // A password mismatch evicts the entry, so the caller falls back to full
                    // authentication through UsuarioBOR.
                    Aplicacion.Invocar().CacheUsuario.Remove(tokenBO.Usuario.Pk_Cod_Usuario.Trim());
                }
                return false;
            }
            catch (ArgumentNullException argumentNullException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
                    new DrararaServiceExcepcion(ServiceExcepcion.ArgumentNullException, argumentNullException), "Excepción WCF en UsuarioAutenticado()");
            }
            catch (SynchronizationLockException synchronizationLockException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
                    new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, synchronizationLockException), "Excepción WCF en UsuarioAutenticado()");
            }
            finally
            {
                Monitor.Exit(Aplicacion.Invocar().CacheUsuario);
            }
        }

        /// <summary>
        ///     Actualiza la memoria cache de usuario.
        /// </summary>
        /// <param name="tokenBO">Informacion de Tipo BO con los datos de usuario</param>
        private static void ActualizarUsuarioAplicacion(IDrararaTokenBO tokenBO)
        {
            try
            {
                // Takes the lock before UsuarioAutenticado takes it again, so the check and the
                // Add below run as one step for other threads.
                Monitor.Enter(Aplicacion.Invocar().CacheUsuario);
                
                // If the entry exists with a matching password, UsuarioAutenticado has already
                // replaced tokenBO.Usuario and nothing is added. If the password differs, the
                // entry was just removed and the new user is added here. Dictionary.Add throws
                // ArgumentException on a duplicate key, and that is wrapped below.
                if(!UsuarioAutenticado(tokenBO))
                {
                 Aplicacion.Invocar().CacheUsuario.Add(tokenBO.Usuario.Pk_Cod_Usuario.Trim(), tokenBO.Usuario);
                }
            }
            catch (ArgumentNullException argumentNullException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.ArgumentNullException, argumentNullException), "Excepción WCF en ActualizarUsuarioAplicacion()");
            }
            catch (ArgumentException argumentException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.ArgumentException, argumentException), "Excepción WCF en ActualizarUsuarioAplicacion()");
            }
            catch (SynchronizationLockException synchronizationLockException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, synchronizationLockException), "Excepción WCF en ActualizarUsuarioAplicacion()");
            }
            finally
            {
                Monitor.Exit(Aplicacion.Invocar().CacheUsuario);
            }
        }

        /// <summary>
        /// Removes the user's entry keyed by the trimmed user code, if present. Any exception,
        /// including a null user, is rethrown as a fault with the ArgumentException code.
        /// </summary>
        protected static void BorrarUsuarioAplicacion(IUsuarioBO objUsuario)
        {
            try
            {
                Monitor.Enter(Aplicacion.Invocar().CacheUsuario);
                var llave = objUsuario.Pk_Cod_Usuario.Trim();
                if (Aplicacion.Invocar().CacheUsuario.Keys.Contains(llave))
                {
                    Aplicacion.Invocar().CacheUsuario.Remove(llave);
                }

            }
            catch (ArgumentNullException argumentNullException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.ArgumentNullException, argumentNullException), "Excepción WCF en BorrarUsuarioAplicacion()");
            }
            catch (SynchronizationLockException synchronizationLockException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, synchronizationLockException), "Excepción WCF en BorrarUsuarioAplicacion()");
            }
            catch (Exception exception)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.ArgumentException, exception), "Excepción WCF en BorrarUsuarioAplicacion()");
            }
            finally
            {
                Monitor.Exit(Aplicacion.Invocar().CacheUsuario);
            }
        }

        /// <summary>
        /// A cache hit returns at once. Otherwise the user is checked by UsuarioBOR, reloaded in
        /// full, flagged as authenticated with the server's product code, and cached. A failed
        /// check throws UsuarioNoAutorizado.
        /// </summary>
        public void ValidarUsuarioWebMethod(IDrararaTokenBO tokenBO)
        {
            if (UsuarioAutenticado(tokenBO))
            {
                return;
            }
            if (!UsuarioBOR.UsuarioAutenticar(tokenBO.Usuario, tokenBO))
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.UsuarioNoAutorizado), "No se pudo validar el usuario");
            }
            var objUsuario = UsuarioBOR.ObtenerObjeto(tokenBO.Usuario, tokenBO);
            objUsuario.Autenticado = true;
            objUsuario.Producto = ConfigurarServidor.CodigoProducto;
            // The password the client sent is copied onto the loaded user, so later
            // UsuarioAutenticado calls compare against the same value and hit the cache.
            objUsuario.Pk_Password = tokenBO.Usuario.Pk_Password;
            tokenBO.Usuario = objUsuario;
            ActualizarUsuarioAplicacion(tokenBO);
        }

        /// <summary>
        /// The cache key is the trimmed map code followed by the trimmed product, for example "M01"
        /// + "P1" gives "M01P1". This read takes no lock.
        /// </summary>
        private static bool MapaCargado(IDrararaTokenBO tokenBO)
        {
            try
            {
                return Aplicacion.Invocar().CacheMapa.ContainsKey(tokenBO.Usuario.CoMapa.Trim() + tokenBO.Usuario.Producto.Trim());
            }
            catch (ArgumentNullException argumentNullException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.ExceptionClaveMapa, argumentNullException), "Excepción WCF en MapaCargado()");
            }
        }

        /// <summary>
        /// The indexer throws KeyNotFoundException for a missing key. Here it is only called after
        /// MapaCargado returned true.
        /// </summary>
        private static IMapaBO ObtenerMapaCargado(IDrararaTokenBO tokenBO)
        {
            return Aplicacion.Invocar().CacheMapa[tokenBO.Usuario.CoMapa.Trim() + tokenBO.Usuario.Producto.Trim()];
        }

        /// <summary>
        /// Adds or overwrites the map under Pk_Co_Mapa + Pk_Producto, the same key shape that
        /// MapaCargado builds from the user's CoMapa and Producto.
        /// </summary>
        private static void ActualizarMapaAplicacion(IMapaBO objMapa)
        {
            try
            {
                Monitor.Enter(Aplicacion.Invocar().CacheMapa);
                if (!Aplicacion.Invocar().CacheMapa.ContainsKey(objMapa.Pk_Co_Mapa.Trim() + objMapa.Pk_Producto.Trim()))
                    Aplicacion.Invocar().CacheMapa.Add(objMapa.Pk_Co_Mapa.Trim() + objMapa.Pk_Producto.Trim(), objMapa);
                else
                    Aplicacion.Invocar().CacheMapa[objMapa.Pk_Co_Mapa.Trim() + objMapa.Pk_Producto.Trim()] = objMapa;
            }
            catch (ArgumentNullException argumentNullException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.ExceptionClaveMapa, argumentNullException), "Excepción WCF en ActualizarMapaAplicacion()");
            }
            catch (SynchronizationLockException synchronizationLockException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, synchronizationLockException), "Excepción WCF en ActualizarMapaAplicacion()");
            }
            finally
            {
                Monitor.Exit(Aplicacion.Invocar().CacheMapa);
            }
        }

        protected static void BorrarMapaAplicacion(IMapaBO objMapa)
        {
            try
            {
                // Uses the same key shape as ActualizarMapaAplicacion and removes the entry only
                // if it is present, so a missing map is not an error.
                Monitor.Enter(Aplicacion.Invocar().CacheMapa);
                if (Aplicacion.Invocar().CacheMapa.ContainsKey(objMapa.Pk_Co_Mapa.Trim() + objMapa.Pk_Producto.Trim()))
                    Aplicacion.Invocar().CacheMapa.Remove(objMapa.Pk_Co_Mapa.Trim() + objMapa.Pk_Producto.Trim());
            }
            catch (ArgumentNullException argumentNullException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.ExceptionClaveMapa, argumentNullException), "Excepción WCF en BorrarMapaAplicacion()");
            }
            catch (SynchronizationLockException synchronizationLockException)
            {
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, synchronizationLockException), "Excepción WCF en BorrarMapaAplicacion()");
            }
            finally
            {
                Monitor.Exit(Aplicacion.Invocar().CacheMapa);
            }
        }

        public void ValidarAutorizacionUsuario(IdPropiedadesPantalla pPropiedad, IDrararaTokenBO tokenBO)
        {
            try
            {
                // True only when the runtime class name, lowercased, is exactly "empresa". For
                // that class, a token with an empty company code skips every check below. For any
                // other class the checks always run.
                bool _tipoEntrada = GetType().Name.ToLower().Equals("empresa");

                if (((_tipoEntrada) && (!String.IsNullOrEmpty(tokenBO.Empresa.Pk_Cod_Empresa))) || (!_tipoEntrada))
                {
                    // Requires a company code and an EstadoUsuario of 'A'. Both fields come from
                    // the user that ValidarUsuarioWebMethod placed on the token.
                    if (String.IsNullOrEmpty(tokenBO.Empresa.Pk_Cod_Empresa) || !tokenBO.Usuario.EstadoUsuario.Equals('A'))
                    {
                        throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.UsuarioNoAutorizado));
                    }

                    if (!MapaCargado(tokenBO))
                    {
                        // Runs only when no map is cached for the user. If MapaD returns an empty
                        // code, no map check happens and the method returns without error.
                        var coMapa = MapaD.ObtenerMapa(tokenBO, ConfigurarServidor.CodigoProducto);

                        if (!string.IsNullOrEmpty(coMapa))
                        {
                            var pkMapa = new PKMapaBO { Pk_Co_Mapa = coMapa, Pk_Producto = ConfigurarServidor.CodigoProducto };

                            var objMapa = MapaBOR.ObtenerObjeto(pkMapa, tokenBO);

                            // The map is cached before it is validated, so later calls for the
                            // same map and product take the else branch even when this check
                            // fails.
                            ActualizarMapaAplicacion(objMapa);

                            if (!ValidarMapa(pPropiedad, objMapa))
                            {
                                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.UsuarioNoAutorizado), "Excepción WCF en ValidarAutorizacionUsuario()");
                            }
                        }
                    }
                    else
                    {
                        // Cached path: the same ValidarMapa rule applies to the map stored under
                        // the user's CoMapa + Producto key.
                        if (!ValidarMapa(pPropiedad, ObtenerMapaCargado(tokenBO)))
                            throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.UsuarioNoAutorizado), "Excepción WCF en ValidarAutorizacionUsuario()");
                    }
                }

            }
            catch (NullReferenceException nullReferenceException)
            {
                // A null Empresa, Usuario or similar part of the token surfaces here as
                // NullReferenceException and is wrapped as a fault.
                throw new FaultException<DrararaServiceExcepcion>(
					new DrararaServiceExcepcion(ServiceExcepcion.NullReferenceException, nullReferenceException), "Excepción WCF en ValidarAutorizacionUsuario()");
            }
        }

        /// <summary>
        /// resultado becomes true when the module is denied. With _modulo 0 only the screen bit
        /// decides. With _modulo 5 and getValueModulo(5) false, resultado is true and the method
        /// returns false whatever the screen bit says.
        /// </summary>
        private bool ValidarMapa(IdPropiedadesPantalla pPropiedad, IMapaBO objMapa)
        {
            var resultado = false;
            if (_modulo != 0)
            {
                resultado = (!objMapa.getValueModulo(_modulo));
            }

            // The screen check combines _pantalla with the requested property's integer value.
            return ((!resultado) && (objMapa.getValuePantalla(_pantalla, (int)pPropiedad)));
        }

        /// <summary>
        /// Swaps in new empty dictionaries instead of clearing the old ones. Every user and map is
        /// then reloaded on its next request.
        /// </summary>
        private static void LimpiarCacheSegurida(Object sender, EventArgs arg)
        {
            Aplicacion.Invocar().CacheUsuario = new Dictionary<string, IUsuarioBO>();
            Aplicacion.Invocar().CacheMapa = new Dictionary<string, IMapaBO>();
        }

        /// <summary>
        /// Funcion que inicializa el servicio
        /// </summary>
        /// <param name="idPantalla">Identificador de la pantalla a validar</param>
        /// <param name="tokenBOXml">Objeto seriliazado tipo TokenUsuario</param>
        /// <returns>Objeto Deserializado</returns>
        protected IDrararaTokenBO InicializarServicio(IdPropiedadesPantalla idPantalla, object[] tokenBOXml)
        {
            // Authentication must come before authorization, because ValidarAutorizacionUsuario
            // reads EstadoUsuario, CoMapa and Producto from the user that ValidarUsuarioWebMethod
            // loads or takes from the cache.
            ValoresPorDefecto();
            var soft = _auxiliarBase.Deserializar<IDrararaTokenBO>(tokenBOXml);
            ValidarUsuarioWebMethod(soft);
            ValidarAutorizacionUsuario(idPantalla, soft);
            return soft;
        }

        /// <summary>
        /// Same sequence as the single-screen overload, but the user must pass the authorization
        /// check for both properties. The first failure throws before the second is tried.
        /// </summary>
        protected IDrararaTokenBO InicializarServicio(IdPropiedadesPantalla idPantalla, IdPropiedadesPantalla idPantalla2, object[] tokenBOXml)
        {

            ValoresPorDefecto();
            var soft = _auxiliarBase.Deserializar<IDrararaTokenBO>(tokenBOXml);
            ValidarUsuarioWebMethod(soft);
            ValidarAutorizacionUsuario(idPantalla, soft);
            ValidarAutorizacionUsuario(idPantalla2, soft);
            return soft;
        }

        /// <summary>
        /// ArmarAntesObtenerObjeto
        /// </summary>
        /// <param name="objPk">Id del objeto a deserializar</param>
        /// <param name="objDrararaTokenBO">Objeto tipo token a deserializar</param>
        public virtual void ArmarAntesObtenerObjeto(object[] objPk, object[] objDrararaTokenBO)
        {
            // When the hook object reports it is not instanciable, the method returns before any
            // deserialization or database connection happens.
            var requestTO = _reqAdicional;
            if (!requestTO.isInstanciable())
            {
                return;
            }
            var pk = _auxiliarBase.Deserializar<TPK>(objPk);
            var token = _auxiliarBase.Deserializar<IDrararaTokenBO>(objDrararaTokenBO);
            // The connection is taken from the token and disposed as soon as the hook returns.
            using (var conexion = SqldatabaseSingleton.GetConexion(token))
            {
                // default(TOBJ) is passed because the object has not been loaded yet at this
                // stage.
                requestTO.AntesObtenerObjeto(pk, default(TOBJ), token, conexion);
            }
        }

        /// <summary>
        /// ArmarDespuesObtenerObjeto
        /// </summary>
        /// <param name="objBo">Objeto a deserializar obtenido por la clase TR</param>
        /// <param name="objDrararaTokenBO">Objeto tipo token a deserializar</param>
        public virtual void ArmarDespuesObtenerObjeto(object[] objBo, object[] objDrararaTokenBO)
        {
            var requestTO = _reqAdicional;
            if (!requestTO.isInstanciable())
            {
                return;
            }
            // The object already obtained is deserialized as TOBJ and handed to the hook with its
            // own connection.
            var objBo2 = _auxiliarBase.Deserializar<TOBJ>(objBo);
            var token = _auxiliarBase.Deserializar<IDrararaTokenBO>(objDrararaTokenBO);
            using (var conexion = SqldatabaseSingleton.GetConexion(token))
            {
                requestTO.DespuesObtenerObjeto(objBo2, token, conexion);
            }
        }

        /// <summary>
        /// Validates the token for the BaseConsulta property, then runs the lookup through Semaforo
        /// and returns the result packaged by ConvertirAPaquete.
        /// </summary>
        public object[] ObtenerObjeto(object[] sPkObjetoBOXml, object[] tokenBOXml, int contexto)
        {
            try
            {
                var tokenBO = InicializarServicio(IdPropiedadesPantalla.BaseConsulta, tokenBOXml);
                // The worker receives the object[] built on the next line, and ConsultaProceso
                // reads it by position: token at 0, serialized pk at 1, contexto at 2.
                var proceso = new Thread(ConsultaProceso);
                var semaforo = new Semaforo();
                // Besides the thread and its arguments, Procesar receives the company code, the
                // critical flag, the user code, the label "Consultando", the machine name, the
                // ticks and the permitted users from the token.
                semaforo.Procesar(new ObjProceso(tokenBO.Empresa.Pk_Cod_Empresa, proceso, new object[] { tokenBO, sPkObjetoBOXml, contexto }, tokenBO.Critico, tokenBO.Usuario.Pk_Cod_Usuario, "Consultando", tokenBO.NombreMaquina, tokenBO.Ticks, tokenBO.UsuariosPermitidos));
                // A fault stored by the worker is rethrown on the caller's thread. The finally
                // block clears Errores, so a later call on the same instance does not rethrow an
                // old fault.
                if (!Object.Equals(Errores, null)) throw Errores;
                return Entidad.ConvertirAPaquete();
            }
            finally { Errores = null; }
        }

        /// <summary>
        /// ConsultaProceso
        /// </summary>
        /// <param name="inf">Arreglo con el token, la pk serializada y el contexto</param>
        private void ConsultaProceso(object inf)
        {
            try
            {
                // The argument arrives as object and is cast back to the array built in
                // ObtenerObjeto. The pk element is still serialized and is deserialized as TPK
                // here.
                var parametros = (object[])inf;
                var pk = _auxiliarBase.Deserializar<TPK>((object[])parametros[1]);
                // The subclass's ArmarObtenerObjeto result is stored in Entidad for ObtenerObjeto
                // to package.
                Entidad = ArmarObtenerObjeto(pk, (IDrararaTokenBO)parametros[0], (int)parametros[2]);
            }
            catch (FaultException ex)
            {
                // FaultException is stored instead of thrown, because an exception on the worker
                // thread would not reach the WCF caller.
                Errores = ex;
            }
        }
        /// <summary>
        /// Obtiene el objeto relacionado al servicio
        /// </summary>
        /// <param name="pk">Objeto de tipo PK</param>
        /// <param name="tokenBO">Objeto del tipo token</param>
		/// <param name="contexto">Contexto de la consulta</param>
        /// <returns>Objeto relacionado al servicio</returns>
        public abstract TOBJ ArmarObtenerObjeto(TPK pk, IDrararaTokenBO tokenBO, int contexto);
        #endregion

        /// <summary>
        /// Sets the helper, screen 1 and the TRA hook object. _modulo keeps its default of 0.
        /// </summary>
        protected BaseContextoSVC()
        {
            _auxiliarBase = new AuxiliarBaseBO();
            _pantalla = 1;
            _reqAdicional = new TRA();
        }

    }
}
