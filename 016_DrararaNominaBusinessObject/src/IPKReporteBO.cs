using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de ReporteBO.
    /// </summary>
    interface IPKReporteBO
    {
        string Pk_Co_Reporte
        {
            get;
            set;
        }
        byte[] Marca_Tiempo
        {
            get;
            set;
        }
    }
}
