using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Datos que un trabajador nuevo hereda del trabajador Pk_Cod_Emp_H al incluirlo: cada marca en
    /// true copia esa clase de datos.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class HeredarCaracteristicasTrabajadorBO
    {
        public bool FichasTrabajador { get; set; }
        public bool GrupoFamiliar { get; set; }
        public bool Curriculum { get; set; }
        public bool ExpLaboral { get; set; }
        public bool ExpAcademica { get; set; }
        public bool Cursos { get; set; }
        public bool SeguridadIndustrial { get; set; }
        public bool EvaluacionDesempeno { get; set; }
        public bool Dotacion { get; set; }
    }
}
