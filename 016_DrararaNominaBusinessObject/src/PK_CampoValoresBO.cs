/*
 * Key of CampoValoresBO: field code, type code and an integer type. Each is mapped under a Select
 * column and an Ori Delete column. The reset returns them to empty, zero and a new timestamp
 * array.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave primaria de CampoValoresBO.
    /// </summary>
    [Serializable]
    public class PK_CampoValoresBO : ProfitPlusPkBO<PK_CampoValoresBO>, IPKCampoValoresBO
    {
        private string pk_Co_Var;
        private string pk_Co_Tipo;
        private Int32 pk_Tipo;

        public PK_CampoValoresBO()
        {
        }

        public PK_CampoValoresBO(CampoValoresBO objCampoValoresBO)
            : base(objCampoValoresBO)
        {
        }

        /// <summary>
        /// Char of size 12 for both mappings.
        /// </summary>
        [DatabaseColumn("Co_Var", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_VarOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Var
        {
            get { return pk_Co_Var; }
            set { pk_Co_Var = value; }
        }

        /// <summary>
        /// Char of size 8 for both mappings.
        /// </summary>
        [DatabaseColumn("Co_Tipo", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_TipoOri", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Tipo
        {
            get { return pk_Co_Tipo; }
            set { pk_Co_Tipo = value; }
        }

        /// <summary>
        /// The property is Pk_Tipo, but the columns are named TipoCampo and TipoCampoOri.
        /// </summary>
        [DatabaseColumn("TipoCampo", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("TipoCampoOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public Int32 Pk_Tipo
        {
            get { return pk_Tipo; }
            set { pk_Tipo = value; }
        }

        public override void ValoresPorDefectoPk()
        {
            // Strings become empty, the integer type becomes 0, and Marca_Tiempo becomes a new
            // zero-filled eight-byte array.
            Pk_Co_Var = string.Empty;
            Pk_Co_Tipo = string.Empty;
            Pk_Tipo = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
