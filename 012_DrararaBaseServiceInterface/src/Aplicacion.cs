/*
 * Keeps one process-wide Aplicacion whose two dictionaries cache IUsuarioBO and IMapaBO objects by
 * string key. Invocar creates that instance on first use with double-checked locking, so callers
 * that arrive at the same time all receive the same object.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// 
    /// </summary>
    public sealed class Aplicacion
    {
        /// <summary>
        /// 
        /// </summary>
        public Aplicacion()
        {
            // Both caches start empty, so callers can look up or add entries without checking for
            // null first.
            CacheUsuario = new Dictionary<string, IUsuarioBO>();
            CacheMapa = new Dictionary<string, IMapaBO>();
        }

        /// <summary>
        /// 
        /// </summary>
        public Dictionary<string, IUsuarioBO> CacheUsuario { get; set; }

        /// <summary>
        /// 
        /// </summary>
        public Dictionary<string, IMapaBO> CacheMapa { get; set; }

        /// <summary>
        /// 
        /// </summary>
        private static volatile Aplicacion _aplicacionGeneral;
        private static readonly object _bloquear = new object();
        /// <summary>
        /// Obtiene la aplicacion general.
        /// </summary>
        /// <returns></returns>
        public static Aplicacion Invocar()
        {
            // This first check runs without the lock, so once the instance exists, calls return it
            // without waiting.
            if (Object.Equals(_aplicacionGeneral, null))
            {
                lock (_bloquear)
                {
                    // The check is repeated inside the lock because another thread may have
                    // created the instance while this one waited for the lock.
                    if (Object.Equals(_aplicacionGeneral, null))
                    {
                        _aplicacionGeneral = new Aplicacion();
                    }
                }
            }

            return _aplicacionGeneral;
        }

    }
}
