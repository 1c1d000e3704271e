using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase que guarda el DataBaseBO y el Pk_Objeto que se usa en Actualizar
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class DataBaseProcBO : BaseBO
    {
        /// <summary>
        /// Variable privada que almacena el DataBaseBO
        /// </summary>
        private DataBaseBO objDataBaseBO;

        /// <summary>
        /// Variable privada que almacena el Pk_Objeto
        /// </summary>
        private int pk_Objeto;

        /// <summary>
        /// FichaEmpleadoBO takes its saved key from this string form, not from Pk_Objeto.
        /// </summary>
        private string pk_objetoS;

        /// <summary>
        /// Constructor de la clase DataBaseProcBO
        /// </summary>
        public DataBaseProcBO()
        {
            // ObjDataBaseBO starts non-null, while Pk_ObjetoS stays null until a value is
            // assigned.
            this.ObjDataBaseBO = new DataBaseBO();
            this.Pk_Objeto = 0;
        }

        /// <summary>
        /// Obtiene y establece el valor del DataBaseBO
        /// </summary>
        public DataBaseBO ObjDataBaseBO
        {
            get { return objDataBaseBO; }
            set
            {
                // The reference comparison only skips reassigning the same instance, and no change
                // notification is raised.
                if (objDataBaseBO != value) objDataBaseBO = value;
            }
        }

        /// <summary>
        /// Obtiene y establece el valor del Pk_Objeto
        /// </summary>
        public int Pk_Objeto
        {
            get { return pk_Objeto; }
            set
            {
                if (pk_Objeto != value) pk_Objeto = value;
            }
        }

        public string Pk_ObjetoS
        {
            get { return pk_objetoS; }
            set
            {
                if (pk_objetoS != value) pk_objetoS = value;
            }
        }
    }
}
