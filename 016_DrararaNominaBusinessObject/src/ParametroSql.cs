/*
 * Holds a fixed name-value pair: both parts are set once in the constructor and exposed only
 * through read-only properties.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Parámetro de un procedimiento almacenado: nombre y valor.
    /// </summary>
    [Serializable]
    public class ParametroSql
    {
        private string nombre;
        private object valor;

        /// <summary>
        /// Neither argument is checked, so a null name or value is stored as given.
        /// </summary>
        public ParametroSql(string sNombre, object objValor)
        {
            this.nombre = sNombre;
            this.valor = objValor;
        }

        public string Nombre
        {
            get { return nombre; }
        }

        public object Valor
        {
            get { return valor; }
        }
    }
}
