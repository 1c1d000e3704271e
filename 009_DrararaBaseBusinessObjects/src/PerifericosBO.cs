/*
 * Holds printer, cash drawer and display settings as static strings and lazily builds one fiscal
 * printer object from them. All state is static and shared by every caller in the process.
 * ModeloImpresora, and PuertoImpresora for model "8", must be set before ImpresoraFiscal is first
 * read. After that the built object is cached, and later changes to these settings do not replace
 * it.
 */
using System;
using Impresora;




namespace Drarara.Base.BusinessObjects
{
    public static class PerifericosBO
    {
        #region Configuracion de Perífericos

        /// <summary>
        /// Every setting is kept as raw text with no parsing or validation, so serial values such
        /// as speed, parity and bit counts must be converted by whoever reads them, and null is
        /// stored as given.
        /// </summary>
        private static string _manejaImpresora;
        private static string _modeloImpresora;
        private static string _puertoImpresora;
        private static string _manejaGaveta;
        private static string _puertoGaveta;
        private static string _velocidadTransmisionGaveta;
        private static string _paridadGaveta;
        private static string _bitDatosGaveta;
        private static string _bitParadaGaveta;
        private static string _cadenaAbrirGaveta;
        private static string _manejaDisplay;
        private static string _puertoDisplay;
        private static string _velocidadTransmisionDisplay;
        private static string _paridadDisplay;
        private static string _bitDatosDisplay;
        private static string _bitParadaDisplay;

        public static string ManejaImpresora
        {
            get
            {
                return _manejaImpresora;
            }
            set
            {
                _manejaImpresora = value;
            }
        }

        /// <summary>
        /// ImpresoraFiscal matches this text exactly against "1" through "8", so values like "03"
        /// or " 3" are rejected there rather than here.
        /// </summary>
        public static string ModeloImpresora
        {
            get
            {
                return _modeloImpresora;
            }
            set
            {
                _modeloImpresora = value;
            }
        }

        /// <summary>
        /// Only the Hassar constructor receives this port, for model "8"; the other printer classes
        /// are created without it in ImpresoraFiscal.
        /// </summary>
        public static string PuertoImpresora
        {
            get
            {
                return _puertoImpresora;
            }
            set
            {
                _puertoImpresora = value;
            }
        }


        public static string ManejaGaveta
        {
            get
            {
                return _manejaGaveta;
            }
            set
            {
                _manejaGaveta = value;
            }
        }

        public static string PuertoGaveta
        {
            get
            {
                return _puertoGaveta;
            }
            set
            {
                _puertoGaveta = value;
            }
        }

        /// <summary>
        /// Kept as a string, so a numeric speed such as 9600 must be stored as its text and parsed
        /// by the consumer.
        /// </summary>
        public static string VelocidadTransmisionGaveta
        {
            get
            {
                return _velocidadTransmisionGaveta;
            }
            set
            {
                _velocidadTransmisionGaveta = value;
            }
        }

        public static string ParidadGaveta
        {
            get
            {
                return _paridadGaveta;
            }
            set
            {
                _paridadGaveta = value;
            }
        }

        public static string BitDatosGaveta
        {
            get
            {
                return _bitDatosGaveta;
            }
            set
            {
                _bitDatosGaveta = value;
            }
        }

        public static string BitParadaGaveta
        {
            get
            {
                return _bitParadaGaveta;
            }
            set
            {
                _bitParadaGaveta = value;
            }
        }

        /// <summary>
        /// Stored unchanged; nothing in this class sends it to the drawer or interprets its
        /// contents.
        /// </summary>
        public static string CadenaAbrirGaveta
        {
            get
            {
                return _cadenaAbrirGaveta;
            }
            set
            {
                _cadenaAbrirGaveta = value;
            }
        }


        public static string ManejaDisplay
        {
            get
            {
                return _manejaDisplay;
            }
            set
            {
                _manejaDisplay = value;
            }
        }

        public static string PuertoDisplay
        {
            get
            {
                return _puertoDisplay;
            }
            set
            {
                _puertoDisplay = value;
            }
        }

        public static string VelocidadTransmisionDisplay
        {
            get
            {
                return _velocidadTransmisionDisplay;
            }
            set
            {
                _velocidadTransmisionDisplay = value;
            }
        }

        public static string ParidadDisplay
        {
            get
            {
                return _paridadDisplay;
            }
            set
            {
                _paridadDisplay = value;
            }
        }

        public static string BitDatosDisplay
        {
            get
            {
                return _bitDatosDisplay;
            }
            set
            {
                _bitDatosDisplay = value;
            }
        }

        public static string BitParadaDisplay
        {
            get
            {
                return _bitParadaDisplay;
            }
            set
            {
                _bitParadaDisplay = value;
            }
        }


        #endregion

        /// <summary>
        /// Stays null until the first successful read of ImpresoraFiscal, and acts as the cache for
        /// every read after that.
        /// </summary>
        static Impresora.Impresora _objImpre;
        public static Impresora.Impresora ImpresoraFiscal
        {
            get
            {
                // Once this field is non-null, ModeloImpresora is never consulted again, so
                // changing the model later has no effect on the returned object.
                if (_objImpre == null)
                {
                    // Exact string match, with the models paired onto shared classes: "1" and "2"
                    // both give TFHKA350Star, "4" and "5" both give BMCCAMEL, "6" and "7" both
                    // give BemaFI32, and only "3" gives TFHKAOKI.
                    switch (ModeloImpresora)
                    {
                        case "1":
                            _objImpre = new TFHKA350Star();
                            break;
                        case "2":
                            _objImpre = new TFHKA350Star();
                            break;
                        case "3":
                            _objImpre = new TFHKAOKI();
                            break;
                        case "4":
                            _objImpre = new BMCCAMEL();
                            break;
                        case "5":
                            _objImpre = new BMCCAMEL();
                            break;
                        case "6":
                            _objImpre = new BemaFI32();
                            break;
                        case "7":
                            _objImpre = new BemaFI32();
                            break;
                        case "8":
                            // Uses the port value as it stands at this moment; it is not read
                            // again if PuertoImpresora changes afterwards.
                            _objImpre = new Hassar(PuertoImpresora);
                            break;
                        default:
                            // A null or unknown model reaches this branch; because the field stays
                            // null after the throw, the next read tries again with whatever
                            // ModeloImpresora then holds.
                            throw new System.Exception("Ocurrió un problema debe verificar el archivo de configuración.");
                    }
                }
                // Every read after the first successful one returns this same instance.
                return _objImpre;
            }
        }
    }
}
