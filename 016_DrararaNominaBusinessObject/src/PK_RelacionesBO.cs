/*
 * Key object for a relation record: it adds a base-element code on top of the generic key base for
 * OBJ. Pk_Elem_Base has no DatabaseColumn attribute, unlike the key properties in the other files,
 * and ValoresPorDefectoPk does not touch it, so resetting defaults leaves the code as it was.
 */
using System;

using Microsoft.Win32;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Exceptions;
namespace Drarara.Nomina.BusinessObject
{    
    [Serializable]
    public class PK_RelacionesBO<OBJ>: ProfitPlusPkBO<OBJ>, IPKRelacionesBO
            where OBJ : ProfitPlusPkBaseBO  
    {        
        #region Constructores
        public PK_RelacionesBO()
        {
        }

        #endregion

        #region Variables Protegidas


        private string pk_elem_base;

        #endregion

        #region Propiedades

        /// <summary>
        /// Codigo del elemento base
        /// </summary>        
        public string Pk_Elem_Base
        {
            get { return pk_elem_base; }
            // Assigns only when the value differs and raises no change notification.
            set { if (pk_elem_base != value) { pk_elem_base = value; } }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Método para el Manejo de los valores por defecto del Objeto
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
        }   
        #endregion
    }
}
