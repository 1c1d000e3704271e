/*
 * Base for services that update persistent objects with an extra context number. Actualizar
 * deserializes the token, validates the user, and checks both consultation and modification
 * rights. It then starts one thread that clears cached user or map data for the incoming object.
 * It hands a second thread, running ActualizarProceso, to a Semaforo along with the company, user,
 * machine and ticks from the token. ActualizarProceso deserializes the object and calls the
 * subclass's ArmarActualizar. It leaves the result in _databaseBO and any FaultException in
 * Errores, which Actualizar reads once Procesar returns.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.ServiceInterface.Interfaces;
using System.Threading;
using Drarara.Base.Data.Interfaz.Interfaz;

namespace Drarara.Base.ServiceInterface
{
    public abstract class PersistenteContextoSVC<TPK, TOBJ, TRA> : BaseContextoSVC<TOBJ, TPK, TRA>, IPersistenteContextoSC
        where TPK : IPKPersistenteBO
        where TOBJ : IPersistenteBO
        where TRA : IBaseRA<TPK, TOBJ>, new()
    {
        /// <summary>
        /// ActualizarProceso writes this field and Actualizar packages it; it stays unset when
        /// ArmarActualizar ends in a FaultException.
        /// </summary>
        private IDataBaseBO _databaseBO;

        public object[] Actualizar(object[] bo, object[] token, Int32 contexto)
        {
            try
            {
                ValoresPorDefecto();
                var tokenBO = _auxiliarBase.Deserializar<IDrararaTokenBO>(token);
                ValidarUsuarioWebMethod(tokenBO);
                ValidarAutorizacionUsuario(IdPropiedadesPantalla.BaseConsulta, tokenBO);
                ValidarAutorizacionUsuario(IdPropiedadesPantalla.BaseModificacion, tokenBO);

                var borrarCache = new Thread(BorrarCache);
                borrarCache.Start(bo);

                var proceso = new Thread(ActualizarProceso);
                var semaforo = new Semaforo();
                // The argument array order (token, serialized object, context) must match the
                // indexes ActualizarProceso reads.
                semaforo.Procesar(new ObjProceso(tokenBO.Empresa.Pk_Cod_Empresa, proceso, new object[] { tokenBO, bo, contexto }, tokenBO.Critico, tokenBO.Usuario.Pk_Cod_Usuario, "Actualizando", tokenBO.NombreMaquina, tokenBO.Ticks, tokenBO.UsuariosPermitidos));

                // A FaultException caught on the worker thread is rethrown on the calling thread;
                // the finally block then clears it so a later call does not see it again.
                if (!Object.Equals(Errores, null)) throw Errores;
                return _databaseBO.ConvertirAPaquete();
            }
            finally { Errores = null; }
        }

        private void BorrarCache(Object sender)
        {
            var obj = _auxiliarBase.Deserializar<TOBJ>((object[])sender);
            // TOBJ is only known to be IPersistenteBO, so the type checks decide which cache entry
            // is cleared, and objects of any other type clear nothing.
            if (obj is IUsuarioBO) BorrarUsuarioAplicacion((IUsuarioBO)(object)obj);
            else if (obj is IMapaBO) BorrarMapaAplicacion((IMapaBO)(object)obj);
        }

        protected void ActualizarProceso(Object inf)
        {
            try
            {
                var infor = (object[])inf;
                var obj = _auxiliarBase.Deserializar<TOBJ>((object[])infor[1]);
                _databaseBO = ArmarActualizar(obj, (IDrararaTokenBO)infor[0], (Int32)infor[2]);
            }
            catch (FaultException fe) { Errores = fe; }
        }

        public virtual IDataBaseBO ArmarActualizar(TOBJ obj, IDrararaTokenBO tokenBO, int contexto)
        {
            // Subclasses must override this method, or every update fails here.
            throw new NotImplementedException("Método 'ArmarActualizar(obj, token, contexto)' no implementado");
        }
    }
}
