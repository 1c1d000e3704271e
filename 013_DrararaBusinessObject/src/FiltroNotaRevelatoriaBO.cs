/*
 * Holds search criteria for revelatory notes: an advanced-search flag, two date ranges, a number,
 * a classification, and two flags for an associated file or account. It only stores values, with
 * no validation or behaviour of its own, and is marked serializable so it can be copied or sent
 * whole.
 */
using System;

namespace Drarara.BusinessObject
{
    [Serializable()]
    public class FiltroNotaRevelatoriaBO
    {
        public FiltroNotaRevelatoriaBO()
        {
            
        }

        /// <summary>
        /// An unset instance has both flags false, every date at DateTime.MinValue, and Numero and
        /// Clasificacion null.
        /// </summary>
        private bool mi_avanzada;
        private DateTime mi_fecha_desde;
        private DateTime mi_fecha_hasta;
        private DateTime mi_valida_desde;
        private DateTime mi_valida_hasta;
        private string mi_numero;
        private string mi_clasificacion;
        private bool mi_archivo_asociado;
        private bool mi_cuenta_asociada;

        public bool Avanzada
        {
            get { return mi_avanzada; }
            set { mi_avanzada = value; }
        }
        /// <summary>
        /// Nothing here checks that a Desde date precedes its Hasta date; callers must keep each
        /// range ordered.
        /// </summary>
        public DateTime Fecha_Desde
        {
            get { return mi_fecha_desde; }
            set { mi_fecha_desde = value; }
        }
        public DateTime Fecha_Hasta
        {
            get { return mi_fecha_hasta; }
            set { mi_fecha_hasta = value; }
        }
        public DateTime Valida_Desde
        {
            get { return mi_valida_desde; }
            set { mi_valida_desde = value; }
        }
        public DateTime Valida_Hasta
        {
            get { return mi_valida_hasta; }
            set { mi_valida_hasta = value; }
        }
        public string Numero
        {
            get { return mi_numero; }
            set { mi_numero = value; }
        }
        public string Clasificacion
        {
            get { return mi_clasificacion; }
            set { mi_clasificacion = value; }
        }
        public bool ArchivoAsociado
        {
            get { return mi_archivo_asociado; }
            set { mi_archivo_asociado = value; }
        }
        public bool CuentaAsociada
        {
            get { return mi_cuenta_asociada; }
            set { mi_cuenta_asociada = value; }
        }
    }
}
