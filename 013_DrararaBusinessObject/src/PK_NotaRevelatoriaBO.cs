/*
 * Holds the key of a scNotaRevelatoria record: a single code plus the Marca_Tiempo byte array
 * inherited from ProfitPlusPkBO. ValoresPorDefectoPk resets both, and the constructor taking a
 * NotaRevelatoriaBO passes it to the base.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Remoting.Metadata;

namespace Drarara.BusinessObject
{
    [Serializable()]
    [DatabaseTableAttribute("scNotaRevelatoria")]
    [DatabaseColumnAttribute("Columna1", ColumnDomain.VarChar, CRUD = 16, Size = 20, ValorCtte = "co_notarev")]
    public class PK_NotaRevelatoriaBO : ProfitPlusPkBO<PK_NotaRevelatoriaBO>, IPKNotaRevelatoriaBO   {

        #region Atributos
        protected string pk_co_notarev;
        #endregion //Atributos

        public PK_NotaRevelatoriaBO()
        { }

        public PK_NotaRevelatoriaBO(NotaRevelatoriaBO objNotaRevelatoriaBO)
            : base(objNotaRevelatoriaBO)
        {

        }


        public override void ValoresPorDefectoPk()
        {
            Pk_Co_NotaRev = String.Empty;
            // A fresh 8-byte array replaces any previous timestamp rather than reusing it.
            Marca_Tiempo = new byte[8];
        }

        #region Propiedades

        /// <summary>
        /// The same value is mapped under three column names, each with its own CRUD flags.
        /// </summary>
        [DatabaseColumnAttribute("CO_NOTAREVOri", ColumnDomain.Char, CRUD = 8, IsPk = true, Size = 20), DatabaseColumnAttribute("CO_NOTAREV", ColumnDomain.Char, CRUD = 2, IsPk = true, Size = 20), DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, CRUD = 16, IsPk = true, Size = 20)]
        public string Pk_Co_NotaRev
        {
            get
            {
                return (pk_co_notarev);
            }

            set
            {
                // Unlike most setters in these files, the value is stored as given, untrimmed and
                // without change events, so null is accepted.
                pk_co_notarev = value;
            }
        }
        #endregion //Propiedades


    }
}
