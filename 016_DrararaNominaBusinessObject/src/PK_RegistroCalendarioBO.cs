/*
 * Primary key of RegistroCalendarioBO, keyed by a DateTime rather than by a code.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de RegistroCalendarioBO.
    /// </summary>
    [Serializable]
    public class PK_RegistroCalendarioBO : ProfitPlusPkBO<PK_RegistroCalendarioBO>, IPKRegistroCalendarioBO
    {
        private DateTime pk_Fecha;

        public PK_RegistroCalendarioBO()
        {
        }

        public PK_RegistroCalendarioBO(RegistroCalendarioBO objRegistroCalendarioBO)
            : base(objRegistroCalendarioBO)
        {
        }

        /// <summary>
        /// Both mappings are DateTime columns: fecha for Select and fechaOri for Delete. The
        /// property stores whatever time part the caller sets.
        /// </summary>
        [DatabaseColumn("fecha", ColumnDomain.DateTime, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("fechaOri", ColumnDomain.DateTime, IsPk = true, CRUD = (int)CRUD.Delete)]
        public DateTime Pk_Fecha
        {
            get { return pk_Fecha; }
            set { pk_Fecha = value; }
        }

        /// <summary>
        /// The reset key is DateTime.Today, the current local date at midnight, so it depends on
        /// when the call runs. For example, a call at any hour of a given day yields that day at
        /// 00:00:00.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Fecha = DateTime.Today;
            Marca_Tiempo = new byte[8];
        }
    }
}
