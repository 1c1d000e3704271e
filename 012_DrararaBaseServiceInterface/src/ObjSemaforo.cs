namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Clase donde se guarda los datos de indicador sobre ka coordinacion en la ejecucion de procesos,
    /// a memnudo de procesos independientes por empresa.
    /// </summary>
    public class ObjSemaforo
    {
        #region Constructor

        /// <summary>
        /// A new company starts with Semaforo true and no critical job, meaning ordinary work may
        /// run at once.
        /// </summary>
        public ObjSemaforo(bool semaforo, bool procesandoprocesocritico)
        {
            Semaforo = semaforo;
            ProcesandoProcesoCritico = procesandoprocesocritico;
        }

        #endregion Constructor

        #region Propiedades

        /// <summary>
        ///Indica si el Semaforo está activo
        ///</summary>
        public bool Semaforo { get; set; }

        /// <summary>
        /// Indica si se está procesando un Proceso Crítico
        /// </summary>
        public bool ProcesandoProcesoCritico { get; set; }

        #endregion Propiedades
    }
}
