/*
 * Holds one parameter of a data extraction, mapped to table MPEXTDATCAMP. Its strings start empty
 * rather than null. Both send flags start true, so a new parameter's value goes to both the server
 * and the generator until a flag is cleared.
 */
using System;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Parámetro de una extracción de datos (MPEXTDATCAMP): su valor va al servidor, al generador
    /// o a ambos.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableATR.DatabaseTable("MPEXTDATCAMP")]
    public class ExtraerDatosRenglonBO
    {
        private string nombreParametro = string.Empty;
        private string valorPorDefecto = string.Empty;
        /// <summary>
        /// Starts false, so a parameter counts as not entered by the user unless this is set.
        /// </summary>
        private bool ingresadoPorUsuario;
        private bool enviarServidor = true;
        private bool enviarGenerador = true;

        public string NombreParametro
        {
            get { return nombreParametro; }
            set { nombreParametro = value; }
        }

        public string ValorPorDefecto
        {
            get { return valorPorDefecto; }
            set { valorPorDefecto = value; }
        }

        public bool IngresadoPorUsuario
        {
            get { return ingresadoPorUsuario; }
            set { ingresadoPorUsuario = value; }
        }

        public bool EnviarServidor
        {
            get { return enviarServidor; }
            set { enviarServidor = value; }
        }

        public bool EnviarGenerador
        {
            get { return enviarGenerador; }
            set { enviarGenerador = value; }
        }
    }
}
