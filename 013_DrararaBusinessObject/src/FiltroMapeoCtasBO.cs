/*
 * Serializable filter holding the Avanzada flag and four strings, each property a plain read/write
 * of its field with no checks or events; unset strings read as null and the flag as false.
 */
using System;
namespace Drarara.BusinessObject
{
    [Serializable()]
    public class FiltroMapeoCtasBO
    {
        bool avanzada;
        string clasificacion;
        string dependencia;
        string codMapeo;
        string regSistema;

        /// <summary>
        /// Assigns nothing, so all four strings start as null.
        /// </summary>
        public FiltroMapeoCtasBO()
        { }

        public bool Avanzada {
            get { return avanzada; }
            set { avanzada = value; }
        }
        public string Clasificacion
        {
            get { return clasificacion; }
            set { clasificacion = value; }
        }
        public string Dependencia
        {
            get { return dependencia; }
            set { dependencia = value; }
        }
        public string CodMapeo
        {
            get { return codMapeo; }
            set { codMapeo = value; }
        }
        public string RegSistema
        {
            get { return regSistema; }
            set { regSistema = value; }
        }
    }
}
