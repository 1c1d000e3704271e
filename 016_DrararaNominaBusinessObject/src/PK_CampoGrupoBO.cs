/*
 * Key of CampoGrupoBO: group code and field code. It derives from the non-generic key base, maps
 * both codes only for Delete, and prints them joined by a semicolon.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clave de CampoGrupoBO: el grupo y el campo.
    /// </summary>
    [Serializable]
    public class PK_CampoGrupoBO : ProfitPlusPkBaseBO, IPKCampoGrupoBO
    {
        private string pk_co_gru;
        private string pk_co_var;

        public PK_CampoGrupoBO()
        {
        }

        public PK_CampoGrupoBO(CampoGrupoBO objCampoGrupoBO)
            : base(objCampoGrupoBO)
        {
        }

        /// <summary>
        /// Only an Ori column for Delete is declared; this property has no Select mapping here.
        /// </summary>
        [DatabaseColumn("Co_GruOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Gru
        {
            get { return pk_co_gru; }
            // The guard only avoids rewriting an equal value. No notification is raised.
            set { if (pk_co_gru != value) { pk_co_gru = value; } }
        }

        [DatabaseColumn("Co_VarOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Var
        {
            get { return pk_co_var; }
            set { if (pk_co_var != value) { pk_co_var = value; } }
        }

        public override string ToString()
        {
            // Joins group and field with ";". Group G1 and field V1 give "G1;V1", and with both
            // null the result is ";".
            return Pk_Co_Gru + ";" + Pk_Co_Var;
        }
    }
}
