/*
 * Key of CalendarioFijoBO: calendar code plus holiday code, along with a requested month and year.
 * Only the holiday code carries column mappings, for Select and Delete. The reset clears the two
 * codes and the timestamp.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de CalendarioFijoBO.
    /// </summary>
    [Serializable]
    public class PK_CalendarioFijoBO : ProfitPlusPkBO<PK_CalendarioFijoBO>, IPKCalendarioFijoBO
    {
        private string pk_Co_Calen;
        private string pk_Co_Feriado;

        public PK_CalendarioFijoBO()
        {
        }

        public PK_CalendarioFijoBO(CalendarioFijoBO objCalendarioFijoBO)
            : base(objCalendarioFijoBO)
        {
        }

        /// <summary>
        /// Carries no DatabaseColumn attribute, unlike Pk_Co_Feriado, so no column mapping is
        /// declared for it in this class.
        /// </summary>
        public string Pk_Co_Calen
        {
            get { return pk_Co_Calen; }
            set { pk_Co_Calen = value; }
        }

        /// <summary>
        /// VarChar of size 8 under both the Select and the Delete (Ori) column.
        /// </summary>
        [DatabaseColumn("Co_Feriado", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_FeriadoOri", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Feriado
        {
            get { return pk_Co_Feriado; }
            set { pk_Co_Feriado = value; }
        }

        /// <summary>
        /// Mes y año del calendario que se pide; ProfitPlusBOR los pasa al objeto leído.
        /// </summary>
        public int Mes { get; set; }
        /// <summary>
        /// Year that goes with Mes.
        /// </summary>
        public int Anho { get; set; }

        public override void ValoresPorDefectoPk()
        {
            // Only the two codes and Marca_Tiempo are reset. Mes and Anho keep their current
            // values.
            Pk_Co_Calen = string.Empty;
            Pk_Co_Feriado = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
