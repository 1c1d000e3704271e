/*
 * Describes one MPREPORTE row for the attribute-driven persistence of TablaBO. TablaBO supplies
 * the timestamp columns and the SoapException wrapping, and this class adds only the key property
 * and its two column mappings.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Reporte (MPREPORTE, clave co_reporte). Only its key, the one PK_ReporteBO copies, is kept:
    /// nothing else uses the object.
    /// </summary>
    [Serializable]
    [DatabaseTable("MPREPORTE")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ReporteBO : TablaBO<PK_ReporteBO, ReporteBO>, IPKReporteBO
    {
        private string pk_co_reporte;

        public ReporteBO()
        {
        }

        public ReporteBO(PK_ReporteBO objPk_ReporteBO)
            : base(objPk_ReporteBO)
        {
        }

        /// <summary>
        /// The current key maps to CO_REPORTE for insert, select and update. The value taken from
        /// the old object maps to CO_REPORTEOri on update only, so an update can name the row by
        /// the key it had before the edit.
        /// </summary>
        [DatabaseColumn("CO_REPORTE", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("CO_REPORTEOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Reporte
        {
            get { return pk_co_reporte; }
            // PropertyChanged fires only when the value differs, so assigning the same string
            // again raises nothing.
            set { if (pk_co_reporte != value) { pk_co_reporte = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Reporte")); } }
        }
    }
}
