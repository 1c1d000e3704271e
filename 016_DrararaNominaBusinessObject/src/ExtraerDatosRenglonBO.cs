using System;
using System.Data.Common;
using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// 	Objeto MPEXTDATCAMPBO 
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableATR.DatabaseTable("MPEXTDATCAMP")]
    public class ExtraerDatosRenglonBO
    {
        #region Atributos
        /// <summary>
        /// Obtiene o establece campo Co_ExtDat
        /// </summary>
        private string co_ExtDat;
        /// <summary>
        /// Obtiene o establece campo NombreParametro
        /// </summary>
        private string nombreParametro;
        /// <summary>
        /// Obtiene o establece campo Descripcion
        /// </summary>
        private string descripcion;
        /// <summary>
        /// Obtiene o establece campo Formato
        /// </summary>
        private int formato;
        /// <summary>
        /// Obtiene o establece campo Longitud
        /// </summary>
        private int longitud;
        /// <summary>
        /// Obtiene o establece campo Obligatorio
        /// </summary>
        private bool obligatorio;
        /// <summary>
        /// Obtiene o establece campo ValorPorDefecto
        /// </summary>
        private string valorPorDefecto;
        /// <summary>
        /// Obtiene o establece campo IngresadoPorUsuario
        /// </summary>
        private bool ingresadoPorUsuario;
        /// <summary>
        /// Obtiene o establece campo EnviarServidor
        /// </summary>
        private bool enviarServidor;
        /// <summary>
        /// Obtiene o establece campo EnviarGenerador
        /// </summary>
        private bool enviarGenerador;
        #endregion

        /// <summary>
        /// Inicializa los atributos de la clase con sus valores por defecto
        /// </summary>
        public ExtraerDatosRenglonBO()
        {
            // A row built with this constructor is required, not entered by the user, and sent to
            // both server and generator. Strings start as empty rather than null.
            this.Co_ExtDat = string.Empty;
            this.NombreParametro = string.Empty;
            this.Descripcion = string.Empty;
            // Formato and Longitud both start at 1, not 0.
            this.Formato = 1;
            this.Longitud = 1;
            this.Obligatorio = true;
            this.ValorPorDefecto = string.Empty;
            this.IngresadoPorUsuario = false;
            this.EnviarServidor = true;
            this.EnviarGenerador = true;
        }

        #region Propiedades
        /// <summary>
        /// Obtiene o establece Co_ExtDat
        /// </summary>
        public string Co_ExtDat
        {
            get { return co_ExtDat; }
            set { co_ExtDat = value; }
        }

        /// <summary>
        /// Obtiene o establece NombreParametro
        /// </summary>
        public string NombreParametro
        {
            get { return nombreParametro; }
            set { nombreParametro = value; }
        }

        /// <summary>
        /// Obtiene o establece Descripcion
        /// </summary>
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        /// <summary>
        /// Obtiene o establece Formato
        /// </summary>
        public int Formato
        {
            get { return formato; }
            // No range check is made, so any int is stored, including 0 or negatives.
            set { formato = value; }
        }

        /// <summary>
        /// Obtiene o establece Longitud
        /// </summary>
        public int Longitud
        {
            get { return longitud; }
            // Any length is accepted here, including 0 or negatives.
            set { longitud = value; }
        }

        /// <summary>
        /// Obtiene o establece Obligatorio
        /// </summary>
        public bool Obligatorio
        {
            get { return obligatorio; }
            set { obligatorio = value; }
        }

        /// <summary>
        /// Obtiene o establece ValorPorDefecto
        /// </summary>
        public string ValorPorDefecto
        {
            get { return valorPorDefecto; }
            // Null is accepted; only the constructor guarantees an empty string.
            set { valorPorDefecto = value; }
        }

        /// <summary>
        /// Obtiene o establece IngresadoPorUsuario
        /// </summary>
        public bool IngresadoPorUsuario
        {
            get { return ingresadoPorUsuario; }
            set { ingresadoPorUsuario = value; }
        }

        /// <summary>
        /// Obtiene o establece EnviarServidor
        /// </summary>
        public bool EnviarServidor
        {
            get { return enviarServidor; }
            set { enviarServidor = value; }
        }

        /// <summary>
        /// Obtiene o establece EnviarGenerador
        /// </summary>
        public bool EnviarGenerador
        {
            get { return enviarGenerador; }
            set { enviarGenerador = value; }
        }

        #endregion
    }

}
