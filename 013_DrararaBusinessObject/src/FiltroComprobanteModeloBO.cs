/*
 * Holds a set of filter values as plain get/set properties over private fields, with no validation
 * or logic, and is Serializable so an instance can be serialized as a whole.
 */
using System;

namespace Drarara.BusinessObject
{
    [Serializable]
    public class FiltroComprobanteModeloBO
    {
        private bool _Avanzada;
        private string _Co_Cue;
        private string _Co_Cen;
        private string _Co_Mone;
        private bool _Diferencia;

        public bool Avanzada { get { return _Avanzada; } set { _Avanzada = value; } }

        //Datos filtros
        public string Co_Cue { get { return _Co_Cue; } set { _Co_Cue = value; } }
        public string Co_Cen { get { return _Co_Cen; } set { _Co_Cen = value; } }
        public string Co_Mone { get { return _Co_Mone; } set { _Co_Mone = value; } }
        /// <summary>
        /// Unset strings stay null and Diferencia stays false until assigned.
        /// </summary>
        public bool Diferencia { get { return _Diferencia; } set { _Diferencia = value; } }
    }
}
