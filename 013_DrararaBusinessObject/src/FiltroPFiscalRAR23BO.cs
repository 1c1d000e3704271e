/*
 * Holds search criteria for RAR23 fiscal periods: an advanced-search flag, two date ranges, and
 * RIF, NIT and serial-number text. It stores values only, with no validation, and is serializable
 * so it can be copied or passed whole.
 */
using System;

namespace Drarara.BusinessObject
{
    [Serializable()]
    public class FiltroPFiscalRAR23BO
    {
        public FiltroPFiscalRAR23BO()
        {
        }

        /// <summary>
        /// A new instance starts with Avanzada false, all dates at DateTime.MinValue, and the three
        /// strings null.
        /// </summary>
        private bool mi_avanzada;
        private DateTime mi_fecha_desde;
        private DateTime mi_fecha_hasta;
        private DateTime mi_periodo_desde;
        private DateTime mi_periodo_hasta;
        private string mi_rif;
        private string mi_nit;
        private string mi_num_serial;

        public bool Avanzada
        {
            get { return mi_avanzada; }
            set { mi_avanzada = value; }
        }
        /// <summary>
        /// Neither range is checked here for Desde coming before Hasta.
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
        public DateTime Periodo_Desde
        {
            get { return mi_periodo_desde; }
            set { mi_periodo_desde = value; }
        }
        public DateTime Periodo_Hasta
        {
            get { return mi_periodo_hasta; }
            set { mi_periodo_hasta = value; }
        }
        public string RIF
        {
            get { return mi_rif; }
            set { mi_rif = value; }
        }
        public string NIT
        {
            get { return mi_nit; }
            set { mi_nit = value; }
        }
        public string NumSerial
        {
            get { return mi_num_serial; }
            set { mi_num_serial = value; }
        }
    }
}
