/*
 * Key for a curriculum record, made of one string value, Pk_CV. Resetting it gives an empty code
 * and a new 8-byte Marca_Tiempo on the base.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Drarara.Administrativo.BusinessObject;
using Drarara.BusinessObject;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Objeto.Usuario;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Transactions;
using System.Runtime.Remoting.Metadata;


namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    public class PK_CurriculumBO : ProfitPlusPkBO<PK_CurriculumBO>, IPKCurriculumBO
    {
        private string pk_cv;

        public PK_CurriculumBO()
            : base()
        {
        }

        public PK_CurriculumBO(CurriculumBO objCurriculumBO)
            : base(objCurriculumBO)
        {
        }

        /// <summary>
        /// This key property has no DatabaseColumn attribute. It assigns only when the value
        /// differs and raises no event.
        /// </summary>
        public string Pk_CV
        {
            get
            {
                return this.pk_cv;
            }
            set
            {
                if (this.pk_cv != value)
                {
                    this.pk_cv = value;
                }
            }
        }
        public override void ValoresPorDefectoPk()
        {
            Pk_CV = string.Empty;
            // Sets a new 8-byte array, so the reset key does not share a timestamp array with any
            // other object.
            base.Marca_Tiempo = new Byte[8];
        }
    }
}
