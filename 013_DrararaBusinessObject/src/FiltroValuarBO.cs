/*
 * Carries filter values as a serializable bag of properties, each reading and writing its own
 * private field with no checks or derived values.
 */
using System;

namespace Drarara.BusinessObject
{
    [Serializable]
    public class FiltroValuarBO
    {
        private bool _Avanzada;
        /// <summary>
        /// Fecha_Desde and Fecha_Hasta default to DateTime.MinValue, and nothing checks that the
        /// first is not later than the second.
        /// </summary>
        private DateTime _Fecha_Desde;
        private DateTime _Fecha_Hasta;

        private string _Caract;
        private string _Co_Acti;
        private string _Co_Gru;
        private string _Co_Ubic;
        private string _Co_Cen;
        /// <summary>
        /// Desincorporado and Procesado are strings rather than bools, so any text, including null,
        /// is accepted.
        /// </summary>
        private string _Desincorporado;
        private string _Procesado;

        public FiltroValuarBO() {}

        public bool Avanzada { get { return _Avanzada; } set { _Avanzada = value; } }
        public DateTime Fecha_Desde { get { return _Fecha_Desde; } set { _Fecha_Desde = value; } }
        public DateTime Fecha_Hasta { get { return _Fecha_Hasta; } set { _Fecha_Hasta = value; } }

        public string Caract { get { return _Caract; } set { _Caract = value; } }
        public string Co_Acti { get { return _Co_Acti; } set { _Co_Acti = value; } }
        public string Co_Gru { get { return _Co_Gru; } set { _Co_Gru = value; } }
        public string Co_Ubic { get { return _Co_Ubic; } set { _Co_Ubic = value; } }
        public string Co_Cen { get { return _Co_Cen; } set { _Co_Cen = value; } }
        public string Desincorporado { get { return _Desincorporado; } set { _Desincorporado = value; } }
        public string Procesado { get { return _Procesado; } set { _Procesado = value; } }
    }
}
