/*
 * Provides a generic base for WCF services that authenticate a deserialized token, check screen
 * permissions against a cached permission map, and then load one business object. Each request
 * that goes through InicializarServicio runs ValoresPorDefecto, validates the user against a
 * shared user cache (falling back to UsuarioBOR), and then checks authorization, loading and
 * caching the user's map on first use. Both caches live on Aplicacion.Invocar() and are shared
 * across service instances and threads. They are guarded by Monitor locks on the dictionary
 * objects and replaced when Semaforo raises EventLimpiarCacheSeguridad. ObtenerObjeto hands the
 * actual load to a thread run through Semaforo and gets results back through the Entidad and
 * Errores properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.Threading;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.Data.Interfaz.Interfaz;
using Drarara.Base.Data;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.DefinicionError;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Base for a WCF service over business object type OBJ with key type PK. RA needs a
    /// parameterless constructor because one RA instance is created per service object to run extra
    /// hooks around loading.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
    public abstract class BaseSVC<OBJ, PK, RA> : IBaseSC where OBJ : IBaseBO where PK : IPKBaseBO where RA : IBaseRA<PK, OBJ>, new()
    {
        /// <summary>
        /// Converts between the object[] packages exchanged with clients and typed values; every
        /// public entry point deserializes its arguments through it.
        /// </summary>
        protected AuxiliarBaseBO AuxiliarBase = new AuxiliarBaseBO();

        /// <summary>
        /// Module number checked by ValidarMapa. Left at 0, it makes ValidarMapa return true, so no
        /// map permission is enforced.
        /// </summary>
        protected int Modulo;

        /// <summary>
        /// Screen number passed to getValuePantalla together with the requested property.
        /// </summary>
        protected int Pantalla = 1;

        protected readonly RA _reqAdicional = new RA();

        /// <summary>
        /// Set by ConsultaProceso on the worker thread when loading fails with a FaultException.
        /// ObtenerObjeto rethrows it and then resets it to null.
        /// </summary>
        protected Exception Errores { get; set; }

        /// <summary>
        /// Result of the last load done by ConsultaProceso, packaged and returned by ObtenerObjeto.
        /// </summary>
        protected OBJ Entidad { get; set; }

        /// <summary>
        /// Inicializaciones generales para todos los servicios
        /// </summary>
        protected void ValoresPorDefecto()
        {

            // Runs the subclass hook first, which is where Modulo and Pantalla can be set before
            // authorization uses them.
            ValoresPorDefectoInt();

            // Subscribes the cache-clearing handler only when the event has no handlers yet, so
            // repeated calls across requests do not stack duplicate subscriptions.
            if (Equals(Semaforo.EventLimpiarCacheSeguridad, null))
            {
                Semaforo.EventLimpiarCacheSeguridad += LimpiarCacheSegurida;
            }
        }

        /// <summary>
        /// Empty hook for subclass-specific defaults, called at the start of each request through
        /// ValoresPorDefecto.
        /// </summary>
        protected virtual void ValoresPorDefectoInt()
        {
        }

        /// <summary>
        /// Deserializes a process identifier string and returns the active processes for it,
        /// serialized. No token is read or validated here.
        /// </summary>
        public Object[] EstadoProcesos(Object[] identificacionProceso)
        {
            ValoresPorDefecto();

            string id = AuxiliarBase.Deserializar<string>(identificacionProceso);
            var res = CargarProcesosBOR.ObtenerProcesosActivos(id);

            Object[] resultado = AuxiliarBase.Serializar(res);

            return resultado;
        }
        /// <summary>
        /// Removes the process registered under the deserialized identifier string.
        /// </summary>
        public void EliminarProcesos(Object[] identificacionProceso)
        {
            ValoresPorDefecto();

            CargarProcesosBOR.EliminarProceso(AuxiliarBase.Deserializar<string>(identificacionProceso));
        }


        /// <summary>
        /// Looks the token's trimmed user code up in the shared user cache under its lock. A hit
        /// with a matching trimmed password swaps the token's user for the cached object and
        /// returns true. A hit with a different password evicts the entry and returns false, so the
        /// caller authenticates again; no entry also returns false. For example, cached password
        /// "abc" and token password "abc " match after trimming.
        /// </summary>
        private static bool UsuarioAutenticado(IDrararaTokenBO tokenBO)
        {
            try
            {
                Monitor.Enter(Aplicacion.Invocar().CacheUsuario);
                if (Aplicacion.Invocar().CacheUsuario.ContainsKey(tokenBO.Usuario.Pk_Cod_Usuario.Trim()))
                {
                    if (Aplicacion.Invocar().CacheUsuario[tokenBO.Usuario.Pk_Cod_Usuario.Trim()].Pk_Password.Trim() == tokenBO.Usuario.Pk_Password.Trim())
                    {
                        tokenBO.Usuario = Aplicacion.Invocar().CacheUsuario[tokenBO.Usuario.Pk_Cod_Usuario.Trim()];
                        return true;
                    }
                    Aplicacion.Invocar().CacheUsuario.Remove(tokenBO.Usuario.Pk_Cod_Usuario.Trim());
                }
                return false;
            }
            catch (ArgumentNullException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.ArgumentNullException, e), "Excepción WCF en UsuarioAutenticado()");
            }
            catch (SynchronizationLockException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, e), "Excepción WCF en UsuarioAutenticado()");
            }
            finally
            {
                // Exit in finally balances Enter on every path, including the fault rethrows
                // above.
                Monitor.Exit(Aplicacion.Invocar().CacheUsuario);
            }

        }

        /// <summary>
        /// Adds the token's user to the cache unless UsuarioAutenticado finds a matching entry.
        /// Monitor locks are reentrant, so the nested Enter/Exit inside UsuarioAutenticado on the
        /// same dictionary does not block. Holding the outer lock keeps the check and the Add
        /// together.
        /// </summary>
        private static void ActualizarUsuarioAplicacion(IDrararaTokenBO tokenBO)
        {
            try
            {

                Monitor.Enter(Aplicacion.Invocar().CacheUsuario);
                // A false result means the key is absent or was just evicted for a password
                // mismatch, so the Add below does not meet an existing key.
                if (!UsuarioAutenticado(tokenBO))
                {
                    Aplicacion.Invocar().CacheUsuario.Add(tokenBO.Usuario.Pk_Cod_Usuario.Trim(), tokenBO.Usuario);
                }
            }
            catch (ArgumentNullException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.ArgumentNullException, e), "Excepción WCF en ActualizarUsuarioAplicacion()");
            }
            catch (ArgumentException e)
            {
                // ArgumentException is what Dictionary.Add raises for a key that is already
                // present.
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.ArgumentException, e), "Excepción WCF en ActualizarUsuarioAplicacion()");
            }
            catch (SynchronizationLockException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, e), "Excepción WCF en ActualizarUsuarioAplicacion()");
            }
            finally
            {
                Monitor.Exit(Aplicacion.Invocar().CacheUsuario);
            }

        }

        /// <summary>
        /// Evicts the user's entry from the shared cache if present. Any failure, not only the
        /// listed types, is reported as a WCF fault.
        /// </summary>
        protected static void BorrarUsuarioAplicacion(IUsuarioBO objUsuario)
        {
            try
            {
                Monitor.Enter(Aplicacion.Invocar().CacheUsuario);
                string clave = objUsuario.Pk_Cod_Usuario.Trim();
                if (Aplicacion.Invocar().CacheUsuario.Keys.Contains(clave))
                {
                    Aplicacion.Invocar().CacheUsuario.Remove(clave);
                }
            }
            catch (ArgumentNullException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.ArgumentNullException, e), "Excepción WCF en BorrarUsuarioAplicacion()");
            }
            catch (SynchronizationLockException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, e), "Excepción WCF en BorrarUsuarioAplicacion()");
            }
            catch (Exception e)
            {
                // Any other exception is reported with the ArgumentException code.
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.ArgumentException, e), "Excepción WCF en BorrarUsuarioAplicacion()");
            }
            finally
            {
                Monitor.Exit(Aplicacion.Invocar().CacheUsuario);
            }
        }

        public void ValidarUsuarioWebMethod(IDrararaTokenBO tokenBO)
        {
            ValidarUsuarioWebMethod(tokenBO.Usuario, tokenBO);
        }
        /// <summary>
        /// Authenticates the token. A cache hit on tokenBO.Usuario ends the check at once.
        /// Otherwise UsuarioBOR must accept the given Usuario, and the user loaded from storage is
        /// marked authenticated, stamped with this server's product code and cached.
        /// </summary>
        public void ValidarUsuarioWebMethod(IUsuarioBO Usuario, IDrararaTokenBO tokenBO)
        {
            if (UsuarioAutenticado(tokenBO))
            {
                return;
            }

            if (!UsuarioBOR.UsuarioAutenticar(Usuario, tokenBO))
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.UsuarioNoAutorizado), "No se pudo validar el usuario");
            }

            IUsuarioBO usuario = UsuarioBOR.ObtenerObjeto(Usuario, tokenBO);
            usuario.Autenticado = true;
            usuario.Producto = ConfigurarServidor.CodigoProducto;
            // Copies the password the client sent onto the loaded user, because UsuarioAutenticado
            // compares against the cached entry's Pk_Password on later calls.
            usuario.Pk_Password = tokenBO.Usuario.Pk_Password;
            tokenBO.Usuario = usuario;
            ActualizarUsuarioAplicacion(tokenBO);
        }


        /// <summary>
        /// The map cache key is the trimmed map code followed by the trimmed product code, with no
        /// separator; for example, map "M1" and product "7" give "M17".
        /// </summary>
        private static bool MapaCargado(IDrararaTokenBO tokenBO)
        {
            try
            {
                return Aplicacion.Invocar().CacheMapa.ContainsKey(tokenBO.Usuario.CoMapa.Trim() + tokenBO.Usuario.Producto.Trim());
            }
            catch (ArgumentNullException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.ExceptionClaveMapa, e), "Excepción WCF en MapaCargado()");
            }
        }
        /// <summary>
        /// Direct indexer read without the map lock. Callers only use it after MapaCargado returned
        /// true.
        /// </summary>
        private static IMapaBO ObtenerMapaCargado(IDrararaTokenBO tokenBO)
        {
            return Aplicacion.Invocar().CacheMapa[tokenBO.Usuario.CoMapa.Trim() + tokenBO.Usuario.Producto.Trim()];
        }
        /// <summary>
        /// Inserts or overwrites the map under a key built from Pk_Co_Mapa and Pk_Producto, so a
        /// reloaded map replaces the older copy.
        /// </summary>
        private static void ActualizarMapaAplicacion(IMapaBO objMapa)
        {
            try
            {
                Monitor.Enter(Aplicacion.Invocar().CacheMapa);
                if (!Aplicacion.Invocar().CacheMapa.ContainsKey(objMapa.Pk_Co_Mapa.Trim() + ((IPKMapaBO)objMapa).Pk_Producto.Trim()))
                {
                    Aplicacion.Invocar().CacheMapa.Add(objMapa.Pk_Co_Mapa.Trim() + ((IPKMapaBO)objMapa).Pk_Producto.Trim(), objMapa);
                }
                else
                {
                    Aplicacion.Invocar().CacheMapa[objMapa.Pk_Co_Mapa.Trim() + ((IPKMapaBO)objMapa).Pk_Producto.Trim()] = objMapa;
                }
            }
            catch (ArgumentNullException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.ExceptionClaveMapa, e), "Excepción WCF en ActualizarMapaAplicacion()");
            }
            catch (SynchronizationLockException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, e), "Excepción WCF en ActualizarMapaAplicacion()");
            }
            finally
            {
                Monitor.Exit(Aplicacion.Invocar().CacheMapa);
            }
        }
        /// <summary>
        /// Removes the map entry whose key is built from the same parts as in
        /// ActualizarMapaAplicacion.
        /// </summary>
        protected static void BorrarMapaAplicacion(IMapaBO objMapa)
        {
            try
            {
                Monitor.Enter(Aplicacion.Invocar().CacheMapa);
                if (Aplicacion.Invocar().CacheMapa.ContainsKey(objMapa.Pk_Co_Mapa.Trim() + ((IPKMapaBO)objMapa).Pk_Producto.Trim()))
                {
                    Aplicacion.Invocar().CacheMapa.Remove(objMapa.Pk_Co_Mapa.Trim() + ((IPKMapaBO)objMapa).Pk_Producto.Trim());
                }
            }
            catch (ArgumentNullException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.ExceptionClaveMapa, e), "Excepción WCF en BorrarMapaAplicacion()");
            }
            catch (SynchronizationLockException e)
            {
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.SynchronizationLockException, e), "Excepción WCF en BorrarMapaAplicacion()");
            }
            finally
            {
                Monitor.Exit(Aplicacion.Invocar().CacheMapa);
            }
        }

        /// <summary>
        /// Checks that the token's user may perform pPropiedad. A service whose runtime type name
        /// is "empresa" (in any case) skips every check when the token carries no company code. Any
        /// other service requires a company code.
        /// </summary>
        public void ValidarAutorizacionUsuario(AuxiliarDefinicionBOBase.IdPropiedadesPantalla pPropiedad, IDrararaTokenBO tokenBO)
        {
            try
            {
                bool pEmpresa = GetType().Name.ToLower().Equals("empresa");
                IUsuarioBO usuario = UsuarioBOR.ObtenerObjeto(tokenBO.Usuario, tokenBO);
                if ((pEmpresa && !string.IsNullOrEmpty(tokenBO.Empresa.Cod_Empresa)) || (!pEmpresa))
                {
                    // Rejects a missing company code, and a user whose state is not 'A' unless
                    // that user has an AdLogin.
                    if (string.IsNullOrEmpty(tokenBO.Empresa.Cod_Empresa) ||
                        (!usuario.EstadoUsuario.Equals('A') && string.IsNullOrEmpty(usuario.AdLogin)))
                    {
                        throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.UsuarioNoAutorizado));
                    }
                    IMapaBO objMapa = null;

                    // On a cache miss, the map code comes from MapaD, with the lookup chosen by
                    // whether AdLogin is set; the full map is then loaded and cached.
                    if (!MapaCargado(tokenBO))
                    {
                        string cMapa = "";
                        if (string.IsNullOrEmpty(usuario.AdLogin))
                        {
                            cMapa = MapaD.ObtenerMapa(tokenBO, ConfigurarServidor.CodigoProducto);
                        }
                        else
                        {
                            cMapa = MapaD.ObtenerMapaUserW(tokenBO, ConfigurarServidor.CodigoProducto);
                        }
                        // If no map is assigned, the method returns without any permission check.
                        if (string.IsNullOrEmpty(cMapa))
                        {
                            return;
                        }

                        var pkMapa = new PKMapaBO { Pk_Co_Mapa = cMapa, Pk_Producto = ConfigurarServidor.CodigoProducto };
                        objMapa = MapaBOR.ObtenerObjeto(pkMapa, tokenBO);
                        ActualizarMapaAplicacion(objMapa);
                    }
                    else
                    {
                        objMapa = ObtenerMapaCargado(tokenBO);
                    }
                    // Map permissions are enforced only when the token asks for it and the request
                    // is for something other than plain viewing.
                    if (tokenBO.ValidarAutorizacion)
                    {
                        if (pPropiedad != IdPropiedadesPantalla.Visualizar)
                        {
                            if (!ValidarMapa(pPropiedad, objMapa))
                            {
                                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.UsuarioNoAutorizado, "El Usuario no posee permisos para realizar operaciones en la Pantalla."), "ExcepcionUsuarioNoAutorizado8888");
                            }
                        }
                    }
                }
            }
            catch (NullReferenceException e)
            {
                // Null parts of the token or the loaded user, such as a null Empresa, end up here
                // and are returned as a fault.
                throw new FaultException<DrararaServiceExcepcion>(new DrararaServiceExcepcion(ServiceExcepcion.NullReferenceException, e), "Excepción WCF en ValidarAutorizacionUsuario()");
            }
        }

        /// <summary>
        /// Returns true when Modulo is 0. Otherwise it returns true only when getValueModulo for
        /// Modulo and getValuePantalla for Pantalla and the property both return false.
        /// </summary>
        private bool ValidarMapa(IdPropiedadesPantalla pPropiedad, IMapaBO objMapa)
        {
            return (Modulo == 0) || ((!objMapa.getValueModulo(Modulo) &&
                                       !objMapa.getValuePantalla(Pantalla, (int)pPropiedad)));
        }

        /// <summary>
        /// Handler for Semaforo.EventLimpiarCacheSeguridad. It replaces both shared caches with new
        /// empty dictionaries, so every user and map is reloaded on next use.
        /// </summary>
        private static void LimpiarCacheSegurida(object sender, EventArgs arg)
        {
            Aplicacion.Invocar().CacheUsuario = new Dictionary<string, IUsuarioBO>();
            Aplicacion.Invocar().CacheMapa = new Dictionary<string, IMapaBO>();
        }

        /// <summary>
        /// Standard request prologue: defaults, token deserialization, authentication, then
        /// authorization. Authorization must come after authentication because it relies on
        /// tokenBO.Usuario as filled in by ValidarUsuarioWebMethod.
        /// </summary>
        protected IDrararaTokenBO InicializarServicio(
            IdPropiedadesPantalla idPantalla,
            object[] tokenBOXml)
        {

            ValoresPorDefecto();
            var oTokenDrarara = AuxiliarBase.Deserializar<IDrararaTokenBO>
                (tokenBOXml);
            ValidarUsuarioWebMethod(oTokenDrarara);
            ValidarAutorizacionUsuario(idPantalla, oTokenDrarara);
            return oTokenDrarara;

        }

        /// <summary>
        /// Same prologue, checking two properties. The request proceeds only if both pass, and the
        /// first failure throws.
        /// </summary>
        protected IDrararaTokenBO InicializarServicio(
            IdPropiedadesPantalla idPantalla,
            IdPropiedadesPantalla idPantalla2,
            object[] tokenBOXml)
        {

            ValoresPorDefecto();
            var oTokenDrarara = AuxiliarBase.Deserializar<IDrararaTokenBO>
                (tokenBOXml);
            ValidarUsuarioWebMethod(oTokenDrarara);
            ValidarAutorizacionUsuario(idPantalla, oTokenDrarara);
            ValidarAutorizacionUsuario(idPantalla2, oTokenDrarara);
            return oTokenDrarara;
        }

        /// <summary>
        /// Runs RA's before-load hook with the deserialized key and a connection for the token's
        /// database. default(OBJ) is passed because no object exists yet, and the connection is
        /// disposed when the hook returns.
        /// </summary>
        public virtual void ArmarAntesObtenerObjeto(object[] objPk, object[] objDrararaTokenBO)
        {
            // Does nothing if RA reports it is not instanciable.
            if (!_reqAdicional.isInstanciable())
            {
                return;
            }
            var pObjPk = AuxiliarBase.Deserializar<PK>(objPk);
            var pObjDrararaTokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>(objDrararaTokenBO);
            using (var conn = SqldatabaseSingleton.GetConexion(pObjDrararaTokenBO))
            {
                var tmp = _reqAdicional;
                tmp.AntesObtenerObjeto(pObjPk, default(OBJ), pObjDrararaTokenBO, conn);
            }
        }

        /// <summary>
        /// Runs RA's after-load hook with the deserialized object, inside a connection scoped like
        /// the one in ArmarAntesObtenerObjeto.
        /// </summary>
        public virtual void ArmarDespuesObtenerObjeto(object[] objBo, object[] objDrararaTokenBO)
        {
            if (!_reqAdicional.isInstanciable())
            {
                return;
            }
            var pObjBo = AuxiliarBase.Deserializar<OBJ>(objBo);
            var pObjDrararaTokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>(objDrararaTokenBO);
            using (var conn = SqldatabaseSingleton.GetConexion(pObjDrararaTokenBO))
            {
                var tmp = _reqAdicional;
                tmp.DespuesObtenerObjeto(pObjBo, pObjDrararaTokenBO, conn);
            }
        }

        /// <summary>
        /// Must be overridden to load the object. The base version throws NotImplementedException,
        /// which is not a FaultException, so ConsultaProceso does not store it in Errores.
        /// </summary>
        public virtual OBJ ArmarObtenerObjeto(PK pk, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException("Método 'ArmarObtenerObjeto(PK pk, IDrararaTokenBO tokenBO)' no implementado");
        }

        /// <summary>
        /// Authenticates for BaseConsulta, then gives Semaforo a thread running ConsultaProceso,
        /// with the token and packaged key as its argument plus company, user, machine and priority
        /// data. After Procesar returns, the result and any failure are read from Entidad and
        /// Errores.
        /// </summary>
        public object[] ObtenerObjeto(object[] sPk_ObjetoBOXml, object[] tokenBOXml)
        {
            try
            {
                IDrararaTokenBO tokenBO = InicializarServicio(IdPropiedadesPantalla.BaseConsulta, tokenBOXml);

                // The thread is not started here; it is passed to Semaforo inside ObjProceso.
                var proceso = new Thread(ConsultaProceso);
                var semaforo = new Semaforo();
                semaforo.Procesar(new ObjProceso(tokenBO.Empresa.Pk_Cod_Empresa, proceso, new object[] { tokenBO, sPk_ObjetoBOXml }, tokenBO.Critico, tokenBO.Usuario.Pk_Cod_Usuario, "Consultando", tokenBO.NombreMaquina, tokenBO.Ticks, tokenBO.UsuariosPermitidos));

                // A fault captured on the worker thread is rethrown here on the calling thread.
                if (!Object.Equals(Errores, null)) throw Errores;

                return Entidad.ConvertirAPaquete();
            }
            finally { Errores = null; }
        }

        /// <summary>
        /// Thread body. inf is the object[] { token, packaged key } built in ObtenerObjeto.
        /// </summary>
        private void ConsultaProceso(object inf)
        {
            try
            {
                object[] valores = (object[])inf;
                PK pk = AuxiliarBase.Deserializar<PK>((object[])valores[1]);
                Entidad = ArmarObtenerObjeto(pk, (IDrararaTokenBO)valores[0]);
            }
            catch (FaultException ex)
            {
                // Only FaultException is captured for the caller; other exceptions propagate on
                // the worker thread.
                Errores = ex;
            }
        }
    }
}
