using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Currículum de un trabajador (SNEMPLE_CV). Only its key, the one PK_CurriculumBO copies,
    /// is kept: nothing else uses the object.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNEMPLE_CV")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CurriculumBO : TablaBO<PK_CurriculumBO, CurriculumBO>, IPKCurriculumBO
    {
        private string pk_cv;

        public CurriculumBO()
        {
        }

        public CurriculumBO(PK_CurriculumBO objPk_CurriculumBO)
            : base(objPk_CurriculumBO)
        {
        }

        public string Pk_CV
        {
            get { return pk_cv; }
            set { pk_cv = value; }
        }
    }
}
