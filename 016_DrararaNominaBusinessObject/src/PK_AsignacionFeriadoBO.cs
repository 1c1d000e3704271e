/*
 * Key of AsignacionFeriadoBO: a single calendar code, mapped only for Select. It can be reset to
 * empty values through ValoresPorDefectoPk.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de AsignacionFeriadoBO: el calendario cuyos feriados se asignan.
    /// </summary>
    [Serializable]
    public class PK_AsignacionFeriadoBO : ProfitPlusPkBO<PK_AsignacionFeriadoBO>, IPKAsignacionFeriadoBO
    {
        private string pk_Co_Calen;

        public PK_AsignacionFeriadoBO()
        {
        }

        public PK_AsignacionFeriadoBO(AsignacionFeriadoBO objAsignacionFeriadoBO)
            : base(objAsignacionFeriadoBO)
        {
        }

        /// <summary>
        /// Eight-character Char column. It is used only when selecting; no Ori column is declared
        /// for Delete.
        /// </summary>
        [DatabaseColumn("Co_Calen", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        public string Pk_Co_Calen
        {
            get { return pk_Co_Calen; }
            set { pk_Co_Calen = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            // Puts the code back to an empty string and gives Marca_Tiempo a new zero-filled
            // eight-byte array.
            Pk_Co_Calen = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
