/*
 * Base for services that update persistent objects without a context number. Actualizar
 * deserializes the token, validates the user and checks modification rights. It starts a thread
 * that clears cached user or map data for the incoming object. It hands a second thread, running
 * ActualizarProceso, to a Semaforo with company, user, machine and ticks from the token.
 * ActualizarProceso deserializes the object and calls the subclass's ArmarActualizar. It leaves
 * the result in _databaseBO and any FaultException in Errores, which Actualizar rethrows or
 * packages once Procesar returns.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ServiceInterface.Interfaces;
using Drarara.Base.Data.Interfaz.Interfaz;
using Drarara.Base.DefinicionError;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.Logger;
using System.Threading;
using Drarara.Base.BusinessObjects;

namespace Drarara.Base.ServiceInterface
{
    public abstract class PersistenteSVC<TPK, TOBJ, TRA> : BaseSVC<TOBJ, TPK, TRA>, IPersistenteSC
        where TPK : IPKPersistenteBO
        where TOBJ : IPersistenteBO
        where TRA : IBaseRA<TPK, TOBJ>, new()
    {
        /// <summary>
        /// Written by ActualizarProceso and read by Actualizar; it stays unset when ArmarActualizar
        /// ends in a FaultException.
        /// </summary>
        private IDataBaseBO _databaseBO;

        public object[] Actualizar(object[] objetoBOXml, object[] tokenBOXml)
        {
            try
            {
                ValoresPorDefecto();
                var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])tokenBOXml);
                ValidarUsuarioWebMethod(tokenBO);

                TipoObjeto tipoObjeto;
                try
                {
                    // The object is deserialized here only to read its TipoObjeto, and
                    // ActualizarProceso deserializes it again as TOBJ.
                    tipoObjeto = ((IBaseBO)AuxiliarBase.Deserializar<IPersistenteBO>((object[])objetoBOXml)).TipoObjeto;
                }
                catch (Exception)
                {
                    // If the payload cannot be read as an IPersistenteBO, it is treated as
                    // Transaccional instead of failing the call.
                    tipoObjeto = TipoObjeto.Transaccional;
                }

                // Both branches require modification rights before any update starts.
                if (tipoObjeto == TipoObjeto.Informante) ValidarAutorizacionUsuario(IdPropiedadesPantalla.BaseModificacion, tokenBO);
                else ValidarAutorizacionUsuario(IdPropiedadesPantalla.BaseModificacion, tokenBO);

                var borrarCache = new Thread(BorrarCache);
                borrarCache.Start(objetoBOXml);

                var proceso = new Thread(ActualizarProceso);
                var semaforo = new Semaforo();
                // The argument array order (token, then serialized object) must match the indexes
                // ActualizarProceso reads.
                semaforo.Procesar(new ObjProceso(tokenBO.Empresa.Pk_Cod_Empresa, proceso, new object[] { tokenBO, objetoBOXml }, tokenBO.Critico, tokenBO.Usuario.Pk_Cod_Usuario, "Actualizando", tokenBO.NombreMaquina, tokenBO.Ticks, tokenBO.UsuariosPermitidos));

                // A FaultException stored by the worker is rethrown here, and the finally block
                // clears Errores for any later call.
                if (!Object.Equals(Errores, null)) throw Errores;

                return _databaseBO.ConvertirAPaquete();
            }
            finally { Errores = null; }
        }

        private void BorrarCache(Object sender)
        {
            var obj = AuxiliarBase.Deserializar<TOBJ>((object[])sender);
            // Only user and map objects touch the cache; the cast through object is needed because
            // TOBJ is generic.
            if (obj is IUsuarioBO) BorrarUsuarioAplicacion((IUsuarioBO)(object)obj);
            else if (obj is IMapaBO) BorrarMapaAplicacion((IMapaBO)(object)obj);
        }

        protected void ActualizarProceso(Object inf)
        {
            try
            {
                var infor = (object[])inf;
                var obj = AuxiliarBase.Deserializar<TOBJ>((object[])infor[1]);
                _databaseBO = ArmarActualizar(obj, (IDrararaTokenBO)infor[0]);
            }
            catch (FaultException fe) { Errores = fe; }            
        }

        public virtual IDataBaseBO ArmarActualizar(TOBJ obj, IDrararaTokenBO tokenBO)
        {
            // Subclasses must override this method, or updates fail here.
            throw new NotImplementedException("Método 'ArmarActualizar(obj, token)' no implementado");
        }
    }
}
