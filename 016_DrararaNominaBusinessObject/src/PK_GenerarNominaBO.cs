/*
 * Integer primary key of table SNGENNOMI, with co_gennomi named for next-code generation. It is
 * created empty or from a GenerarNominaBO through the base constructor. ValoresPorDefectoPk sets
 * the code to 0 and Marca_Tiempo to a new zeroed 8-byte array.
 */
using System;
using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Xml.Serialization;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseTableAttribute("SNGENNOMI")]
    [DatabaseColumn("Columna1", ColumnDomain.Integer, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_gennomi")]
    public class PK_GenerarNominaBO : ProfitPlusPkBO<PK_GenerarNominaBO>, IPKGenerarNominaBO
    {
        #region Variables Privadas

        private int pk_Co_GenNomi;
        #endregion

        #region Constructores


        public PK_GenerarNominaBO() : base() { }
        
        public override void ValoresPorDefectoPk()
        {
            // Zero is the reset value, and the setter skips the assignment when the code is
            // already 0.
            Pk_Co_GenNomi = 0;
            Marca_Tiempo = new byte[8];
        }

        public PK_GenerarNominaBO(GenerarNominaBO objGenNomiBO) : base(objGenNomiBO) { }

        #endregion

        #region Propiedades Publicas

        /// <summary>
        /// Integer columns carry no Size. The Ori column is select-only, while Co_GenNomi takes
        /// part in insert, select and update.
        /// </summary>
        [DatabaseColumn("Co_GenNomiOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_GenNomi", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public int Pk_Co_GenNomi
        {
            get { return pk_Co_GenNomi; }
            set
            {
                if (pk_Co_GenNomi != value)
                {
                    pk_Co_GenNomi = value;
                }
            }
        }
        #endregion
    }
}
