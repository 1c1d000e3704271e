/*
 * Binds a fixed-calendar date to table SNREN_CF. All behaviour comes from
 * BaseFechaCalendarioLaboralBO, specialized with this key type, this class and
 * LaboralRecurrenteBO, and both constructors only forward to it.
 */
using System;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Fecha de un calendario fijo.
    /// </summary>
    [Serializable]
    [DatabaseTableATR.DatabaseTable("SNREN_CF")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class FechaCalendarioFijoBO : BaseFechaCalendarioLaboralBO<PK_FechaCalendarioFijoBO, FechaCalendarioFijoBO, LaboralRecurrenteBO>
    {
        public FechaCalendarioFijoBO()
        {
        }

        public FechaCalendarioFijoBO(PK_FechaCalendarioFijoBO objPk)
            : base(objPk)
        {
        }
    }
}
