using System.Collections.Generic;
using Drarara.Base.BusinessObjects;

namespace Drarara.Base.BusinessObjectsRules
{
    /// <summary>
    /// Estado de los procesos largos que se ejecutan en el servidor, por identificación del proceso,
    /// para que el cliente consulte su avance.
    /// </summary>
    public static class CargarProcesosBOR
    {
        private static readonly Dictionary<string, EstadoProcesoBO> _procesosActivos = new Dictionary<string, EstadoProcesoBO>();

        public static void CargarProcesosEjecutandose(EstadoProcesoBO objEstadoProcesoBO)
        {
            lock (_procesosActivos)
            {
                _procesosActivos[objEstadoProcesoBO.Identificacion] = objEstadoProcesoBO;
            }
        }

        /// <summary>
        /// El último estado cargado del proceso; un proceso sin estado cargado aún da 0 de 1 procesados.
        /// </summary>
        public static EstadoProcesoBO ObtenerProcesosActivos(string identificacion)
        {
            lock (_procesosActivos)
            {
                EstadoProcesoBO objEstadoProcesoBO;
                return _procesosActivos.TryGetValue(identificacion, out objEstadoProcesoBO)
                    ? objEstadoProcesoBO
                    : new EstadoProcesoBO(identificacion, 0, 1, string.Empty);
            }
        }

        public static void EliminarProceso(string identificacion)
        {
            lock (_procesosActivos)
            {
                _procesosActivos.Remove(identificacion);
            }
        }
    }
}
