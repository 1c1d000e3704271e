/*
 * Holds the key of a group relation, a group code of up to 12 characters on table SNGRUPO, for the
 * base key class to use. The constructor taking a RelacionesXGrupoBO passes it to the base
 * constructor. The setter stores a new code without raising change events.
 */
using System;
using System.Data;
using System.Linq;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
    [DatabaseTable("SNGRUPO")]
    [Serializable, DatabaseColumn("Columna1", ColumnDomain.Char, Size = 12, CRUD = (int)CRUD.Nothing, ValorCtte = "co_gru")]
    public class PK_RelacionesXGrupoBO : ProfitPlusPkBO<PK_RelacionesXGrupoBO>, IPKRelacionesXGrupoBO
    {
        #region Constructor
        public PK_RelacionesXGrupoBO()
        {

        }
        #region Metodos heredados de ProfitPlusBO


        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Gru = string.Empty;
            // Marca_Tiempo gets a fresh 8-byte array, so no array is shared between keys.
            Marca_Tiempo = new Byte[8];
        }


        #endregion

       

        public PK_RelacionesXGrupoBO(RelacionesXGrupoBO objRelacionesXGrupo)
            : base(objRelacionesXGrupo)
        {

        } 
        #endregion

        private string pk_co_gru;

        /// <summary>
        /// Each column applies to one operation type: Co_Gru on select, Co_GruOri on delete, and
        /// CampoClave1 marked Nothing.
        /// </summary>
        [DatabaseColumn("Co_Gru", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Nothing)]
        [DatabaseColumn("Co_GruOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Gru
        {
            get { return pk_co_gru; }
            set
            {
                if (pk_co_gru != value)
                {
                    pk_co_gru = value;
                }
            }

        }
    }
}
