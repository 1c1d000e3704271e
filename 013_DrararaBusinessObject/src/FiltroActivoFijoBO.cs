/*
 * Serializable bag of filter criteria with no logic of its own: every property reads or writes one
 * private field, with no checks and no change events. It holds the Avanzada flag, three
 * Desde/Hasta pairs of DateTime bounds, the strings Co_Gru, Co_Mone, Co_Cen, Co_Ubic and Serial,
 * and the Desincorporado flag. The constructor assigns nothing, so an unset date reads as
 * DateTime.MinValue, an unset string as null and an unset flag as false, and callers must treat
 * those values as absent.
 */
using System;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// No field is marked NonSerialized, so every criterion, set or not, travels with the object.
    /// </summary>
    [Serializable()]
    public class FiltroActivoFijoBO
    {
        bool avanzada;
        DateTime fecha_desde;
        DateTime fecha_hasta;
        DateTime fec_adq_desde;
        DateTime fec_adq_hasta;
        DateTime fec_ini_val_desde;
        DateTime fec_ini_val_hasta;
        string co_gru;
        string co_mone;
        string co_cen;
        string co_ubic;
        string serial;
        bool desincorporado;

        /// <summary>
        /// Leaves every field at its type default, and nothing is validated, so a Desde later than
        /// its Hasta is accepted as given.
        /// </summary>
        public FiltroActivoFijoBO() 
        { }

        public bool Avanzada {
            get { return avanzada; }
            set { avanzada = value; }
        }
        public DateTime Fecha_Desde
        {
            get { return fecha_desde; }
            set { fecha_desde = value; }
        }
        public DateTime Fecha_Hasta
        {
            get { return fecha_hasta; }
            set { fecha_hasta = value; }
        }
        public DateTime Fec_Adq_Desde
        {
            get { return fec_adq_desde; }
            set { fec_adq_desde = value; }
        }
        public DateTime Fec_Adq_Hasta
        {
            get { return fec_adq_hasta; }
            set { fec_adq_hasta = value; }
        }
        public DateTime Fec_Ini_Val_Desde
        {
            get { return fec_ini_val_desde; }
            set { fec_ini_val_desde = value; }
        }
        public DateTime Fec_Ini_Val_Hasta
        {
            get { return fec_ini_val_hasta; }
            set { fec_ini_val_hasta = value; }
        }
        public string Co_Gru
        {
            get { return co_gru; }
            set { co_gru = value; }
        }
        public string Co_Mone
        {
            get { return co_mone; }
            set { co_mone = value; }
        }
        public string Co_Cen
        {
            get { return co_cen; }
            set { co_cen = value; }
        }
        public string Co_Ubic
        {
            get { return co_ubic; }
            set { co_ubic = value; }
        }
        public string Serial
        {
            get { return serial; }
            set { serial = value; }
        }
        public bool Desincorporado
        {
            get { return desincorporado; }
            set { desincorporado = value; }
        }
    }
}
