using System;
using System.Collections.Generic;

namespace Drarara.Nomina.BusinessObjectRules
{
    /// <summary>
    /// Clase que representa la clave para el manejo de la tabla de valores acumulados
    /// </summary>
    public struct ClaveAcumulados
    {
        /// <summary>
        /// Dictionary equality for this struct uses all three fields. Two entries for the same
        /// concept name and type stay separate when their UtilizarEn dictionaries are different
        /// instances.
        /// </summary>
        private String _nombreConcepto;
        private int _tipoConcepto;
        /// <summary>
        /// Each entry in this dictionary decides whether the concept counts toward the total for a
        /// given base type. Every type later queried must be present as a key, or the total lookup
        /// throws.
        /// </summary>
        private Dictionary<String, Boolean> _utilizarEn;

        /// <summary>
        /// Contructor de la clase.
        /// </summary>
        /// <param name="nombreConcepto">Nombre del concepto</param>
        /// <param name="tipoConcepto">Tipo del concepto de negocio</param>
        /// <param name="utilizarEn">Lista de bases</param>
        public ClaveAcumulados(String nombreConcepto, int tipoConcepto, Dictionary<String, Boolean> utilizarEn)
        {
            // The dictionary is stored by reference, so later changes to it by the caller are
            // visible through this key.
            _nombreConcepto = nombreConcepto;
            _tipoConcepto = tipoConcepto;
            _utilizarEn = utilizarEn;
        }

        /// <summary>
        /// Getter y Setter del nombre del concepto.
        /// </summary>
        public String NombreConcepto
        {
            get { return _nombreConcepto; }
            set { _nombreConcepto = value; }
        }

        /// <summary>
        /// Getter y Setter del tipo de concepto.
        /// </summary>
        public int TipoConcepto
        {
            get { return _tipoConcepto; }
            set { _tipoConcepto = value; }
        }

        /// <summary>
        /// Getter y Setter de la lista de bases.
        /// </summary>
        public Dictionary<String, Boolean> UtilizarEn
        {
            get { return _utilizarEn; }
            set { _utilizarEn = value; }
        }
    }
}
