/*
 * Holds the two-part key of a sub-line in saSubLinea: the sub-line code and its line code. Each
 * part is mapped under three column names, one per operation: CampoClave for navigation, the plain
 * code for reads and the Ori name for updates. The class-level Navegacion entries pair Columna1
 * with co_subl and Columna2 with co_lin, in the same order as CampoClave1 and CampoClave2.
 */
using System;
using System.Linq;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;
using System.Windows.Forms;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saSubLinea")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_subl")]
    [Navegacion("Columna2", SqlDbType.VarChar, "co_lin")]
    public class PKSubLineaBO : PKManejaConcurrenciaBO, IPKSubLineaBO
    {
        /// <summary>
        /// These fields are protected, so subclasses can set them directly without the setters. The
        /// default constructor leaves both null.
        /// </summary>
        protected string _pk_Co_Subl;
        protected string _pk_Co_Lin;


        public PKSubLineaBO()
            : base()
        {
        }

        public PKSubLineaBO(ISubLineaBO objSubLineaBO)
            : base(objSubLineaBO)
        {
        }

        /// <summary>
        /// The same value is sent as CampoClave1 when navigating, Co_Subl when reading and
        /// Co_SublOri when updating.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_Subl", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("Co_SublOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Subl
        {
            get { return _pk_Co_Subl; }
            set
            {
                if (_pk_Co_Subl != value)
                {
                    _pk_Co_Subl = value;
                }
            }
        }

        [DatabaseColumn("CampoClave2", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_Lin", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("Co_LinOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Lin
        {
            get { return _pk_Co_Lin; }
            set
            {
                if (_pk_Co_Lin != value)
                {
                    _pk_Co_Lin = value;
                }
            }
        }
    }
}
