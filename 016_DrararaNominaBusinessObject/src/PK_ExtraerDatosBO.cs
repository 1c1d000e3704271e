/*
 * Keys an ExtraerDatosBO by one Char(8) code, mapped to Co_ExtDat for Select and Co_ExtDatOri for
 * Delete. ValoresPorDefectoPk resets it.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de ExtraerDatosBO.
    /// </summary>
    [Serializable]
    public class PK_ExtraerDatosBO : ProfitPlusPkBO<PK_ExtraerDatosBO>, IPKExtraerDatosBO
    {
        private string pk_Co_ExtDat;

        public PK_ExtraerDatosBO()
        {
        }

        public PK_ExtraerDatosBO(ExtraerDatosBO objExtraerDatosBO)
            : base(objExtraerDatosBO)
        {
        }

        [DatabaseColumn("Co_ExtDat", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_ExtDatOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_ExtDat
        {
            get { return pk_Co_ExtDat; }
            set { pk_Co_ExtDat = value; }
        }

        /// <summary>
        /// Empties the code and replaces Marca_Tiempo with a new eight-byte array, so no value is
        /// carried over from before.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_ExtDat = string.Empty;
            Marca_Tiempo = new byte[8];
        }
    }
}
