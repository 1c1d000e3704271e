namespace Drarara.Nomina.Logger
{
    /// <summary>
    /// Valores de configuacion del Satema leídos de los settings de la aplicación
    /// para el funcionamiento del Logger
    /// </summary>
    public class Configuracion
    {
        #region Enums

        /// <summary>
        /// Indica en que lugar se Guarda los mensajes de Error, Informacion o Advertencias
        /// </summary>
        public enum GuardarEn : int
        {
            /// <summary>
            /// No se guarda en ningún lado (Desabilitado)
            /// </summary>
            NingunLado = 0,

            /// <summary>
            /// Solo guarda en el Log de Windows
            /// </summary>
            LogWindows = 1,

            /// <summary>
            /// Solo guarda en el Disco
            /// </summary>
            Disco = 2
        }

        /// <summary>
        /// tipos de mensaje a guardar
        /// </summary>
        public enum TipoMensaje : int
        {
            /// <summary>
            /// Mensaje de Error
            /// </summary>
            Error = 1,

            /// <summary>
            /// Mensaje de Advertencia
            /// </summary>
            Advertencia = 2,

            /// <summary>
            /// Mensaje de Información
            /// </summary>
            Informacion = 3
        }

        #endregion

        /// <summary>
        /// Master switch: when false nothing is written, whatever the three destinations say.
        /// </summary>
        public bool Logger { get; set; }
        /// <summary>
        /// The three destinations come from integer settings where 0 means nowhere, 1 the Windows
        /// log and 2 the disk file. The shipped default of 1 sends every kind of message to the
        /// Windows log.
        /// </summary>
        public GuardarEn Error { get; set; }
        public GuardarEn Advertencia { get; set; }
        public GuardarEn Informacion { get; set; }
    }
}
