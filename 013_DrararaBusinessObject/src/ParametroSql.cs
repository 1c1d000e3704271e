using System;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Parámetro (nombre y valor) de un procedimiento almacenado que se ejecuta en el servicio.
    /// </summary>
    [Serializable]
    public class ParametroSql
    {
        private string nombre;
        private object valor;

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
