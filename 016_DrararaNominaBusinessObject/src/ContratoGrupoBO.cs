/*
 * Holds the two-part key for rows of table SNCON_GR: a contract code and a group code. It also
 * declares a worker values key type that adds nothing to its base. Each key part is bound to
 * several column names through attributes, each with its own CRUD flag, so one property value
 * feeds more than one key column. The key can be reset to empty strings and written out as one
 * semicolon-joined text.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Drarara.Administrativo.BusinessObject;
using Drarara.BusinessObject;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Objeto.Usuario;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Transactions;
using System.Runtime.Remoting.Metadata;


namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseTable("SNCON_GR")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 12, CRUD = 16, ValorCtte="co_cont")]
    [DatabaseColumn("Columna2", ColumnDomain.Char, Size = 12, CRUD = 16, ValorCtte="co_gru")]
    public class PK_ContratoGrupoBO : ProfitPlusPkBaseBO, IPKContratoGrupoBO
    {
        private String pk_co_cont;
        private String pk_co_gru;

        public PK_ContratoGrupoBO()
            : base()
        {
        }

        public PK_ContratoGrupoBO(ContratoGrupoBO objContratoGrupoBO)
            : base(objContratoGrupoBO)
        {
        }

        /// <summary>
        /// One value, three column bindings: Co_ContOri, ContratoClave1 and Co_Cont. Each binding
        /// carries a different CRUD flag.
        /// </summary>
        [DatabaseColumn("Co_ContOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 8)]
        [DatabaseColumn("ContratoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 16)]
        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 2)]
        public String Pk_Co_Cont
        {
            get
            {
                return this.pk_co_cont;
            }
            set
            {
                // Assigns only when the value differs. No change event is raised either way,
                // unlike the line objects elsewhere in this namespace.
                if (this.pk_co_cont != value)
                    this.pk_co_cont = value;
            }
        }

        [DatabaseColumn("Co_GruOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 8)]
        [DatabaseColumn("ContratoClave2", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 16)]
        [DatabaseColumn("Co_Gru", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 2)]
        public String Pk_Co_Gru
        {
            get
            {
                return this.pk_co_gru;
            }
            set
            {
                if (this.pk_co_gru != value)
                {
                    this.pk_co_gru = value;
                }
            }
        }

        /// <summary>
        /// Both parts become empty strings rather than null, so ToString then yields just ";".
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Cont = string.Empty;
            Pk_Co_Gru = string.Empty;
        }

        public override string ToString()
        {
            // For contract "C1" and group "G2" this returns "C1;G2". A null part concatenates as
            // empty text, so a key that was never filled also prints ";".
            return Pk_Co_Cont + ";" + Pk_Co_Gru;
        }
    }

    /// <summary>
    /// Has no members of its own; all behaviour comes from ProfitPlusPkBaseBO.
    /// </summary>
    public class PK_TablaValoresTrabajadorBO : ProfitPlusPkBaseBO, IPKTablaValoresTrabajadorBO
    {
        public PK_TablaValoresTrabajadorBO()
            : base()
        {
        }
    }
}
