/*
 * Holds a key class and a business object for pre-employment evaluations, each with a single
 * string code and a timestamp. Neither type declares table, column or service mappings. The key
 * clears its code and sets a new timestamp array in ValoresPorDefectoPk, while the business object
 * clears its code and then calls the base defaults.
 */
using System;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

namespace Drarara.Nomina.BusinessObject
{
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    [System.Serializable]
    public class PK_EvaluacionPreEmpleoBO : ProfitPlusPkBO<PK_EvaluacionPreEmpleoBO>, IPKEvaluacionPreEmpleoBO
    {        
        #region Variables
        private string pk_evaluacionpreempleo;        
        #endregion        

        #region Constructors
        public PK_EvaluacionPreEmpleoBO() { }

        public PK_EvaluacionPreEmpleoBO(EvaluacionPreEmpleoBO objEvaluacionPreEmpleoBO)
            : base(objEvaluacionPreEmpleoBO)
        {
        }
        #endregion

        #region Propiedades Publicas
        public string Pk_EvaluacionPreEmpleo
        {
            get
            {
                return this.pk_evaluacionpreempleo;
            }

            set
            {
                // The value is assigned only on change, and the key raises no change notification.
                if (this.pk_evaluacionpreempleo != value)
                {
                    this.pk_evaluacionpreempleo = value;
                }
            }
        }

        #endregion Fin propiedades publicas
        #region Métodos
        public override void ValoresPorDefectoPk()
        {
            this.Pk_EvaluacionPreEmpleo = string.Empty;            
            // A new eight-byte array is assigned on each call, so two keys never share one
            // timestamp array.
            this.Marca_Tiempo = new Byte[8];
        }
        #endregion    
    }
    /// <summary>
    /// Clase componente para el manejo de evaluaciones pre-empleo.
    /// </summary>
    [System.Serializable]    
    [System.Runtime.Remoting.Metadata.SoapTypeAttribute(XmlNamespace = "http://ProfitPlus/")]
    public class EvaluacionPreEmpleoBO : ProfitPlusPersistenteBO<PK_EvaluacionPreEmpleoBO, EvaluacionPreEmpleoBO>, IPKEvaluacionPreEmpleoBO
    {
        #region Campos
        /// <summary>
        /// Campo principal de la tabla.
        /// </summary>
        private string pk_EvaluacionPreEmpleo;
        
        public byte[] marca_tiempo;
                
        #endregion        

        #region Constructores

        /// <summary>
        /// Constructor.
        /// </summary>
        public EvaluacionPreEmpleoBO()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="objPk_EvaluacionPreEmpleo">Objeto que contiene las propiedades para la clave PK de la tabla.</param>
        public EvaluacionPreEmpleoBO(PK_EvaluacionPreEmpleoBO objPk_EvaluacionPreEmpleo)
            : base(objPk_EvaluacionPreEmpleo)
        {
        }
        #endregion

        #region Propiedades
        
        /// <summary>
        /// Campo principal de la tabla.
        /// </summary>                
        public string Pk_EvaluacionPreEmpleo
        {
            get
            {
                return this.pk_EvaluacionPreEmpleo;
            }

            set
            {
                // PropertyChanged is raised with the property's own name, and only when the code
                // actually differs.
                if (this.pk_EvaluacionPreEmpleo != value)
                {
                    this.pk_EvaluacionPreEmpleo = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_EvaluacionPreEmpleo"));
                }
            }
        }
                        
        public Byte[] Marca_Tiempo
        {
            get
            {
                return this.marca_tiempo;
            }

            set
            {
                // Arrays are compared by reference rather than by content, so a different array
                // with equal bytes still replaces the stored one; no notification is raised.
                if (this.marca_tiempo != value)
                {
                    this.marca_tiempo = value;
                }
            }
        }

        #endregion
        
        #region Funciones

        /// <summary>
        /// Valores por defecto.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // The code is cleared before the base defaults run.
            this.Pk_EvaluacionPreEmpleo = string.Empty;            
            base.ValoresPorDefecto();
        }

        #endregion
    }
}
