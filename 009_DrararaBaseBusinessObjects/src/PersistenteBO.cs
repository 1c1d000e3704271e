/*
 * Holds the audit columns of a stored record, the consecutive numbers it takes and the audit trail
 * of its changes. Each column's DatabaseColumn attribute sets its CRUD flags, which name the
 * operations it is mapped for. Consecutive numbers are kept in a dictionary keyed by consecutive
 * code. ObtenerCamposdePista uses reflection to compare each property named in Lista_Atributos
 * with the same property on Original.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Stored record: audit user, branch and dates, rowguid, the consecutive numbers it takes and
    /// the audit trail text of its changes.
    /// </summary>
    [Serializable]
    public abstract class PersistenteBO : BaseBO, IPersistenteBO
    {
        /// <summary>
        /// Flagged for insert and select only, not update, with a width of 6 characters.
        /// </summary>
        [DatabaseColumn("co_us_in", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        public string Co_Us_In { get; set; }

        /// <summary>
        /// The modifying user is flagged for update and select, but not insert.
        /// </summary>
        [DatabaseColumn("co_us_mo", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Update | CRUD.Select))]
        public string Co_Us_Mo { get; set; }

        /// <summary>
        /// The branch columns follow the same insert/update split as the user columns above.
        /// </summary>
        [DatabaseColumn("co_sucu_in", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        public string Co_Sucu_In { get; set; }

        [DatabaseColumn("co_sucu_mo", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Update | CRUD.Select))]
        public string Co_Sucu_Mo { get; set; }

        /// <summary>
        /// Both dates and the rowguid are flagged for select only.
        /// </summary>
        [DatabaseColumn("fe_us_in", ColumnDomain.DateTime, CRUD = (int)CRUD.Select)]
        public DateTime Fe_Us_In { get; set; }

        [DatabaseColumn("fe_us_mo", ColumnDomain.DateTime, CRUD = (int)CRUD.Select)]
        public DateTime Fe_Us_Mo { get; set; }

        [DatabaseColumn("rowguid", ColumnDomain.Guid, CRUD = (int)CRUD.Select)]
        public Guid RowGuId { get; set; }

        /// <summary>
        /// Has a public setter, so a caller can replace the dictionary, including with null.
        /// </summary>
        public Dictionary<string, string> DiccionarioConsecutivos { get; set; }

        protected PersistenteBO()
        {
            // Created here so that getConsecutivo and setConsecutivo work on a new object with no
            // null check.
            DiccionarioConsecutivos = new Dictionary<string, string>();
        }

        public void ReiniciarObjetoNuevo()
        {
            ReiniciarObjeto(AuxiliarDefinicionBOBase.TipoObjeto.Nuevo);
        }

        public string getConsecutivo(string pCodConsecutivo)
        {
            string valor;
            // An unknown code yields string.Empty rather than null or an exception.
            return DiccionarioConsecutivos.TryGetValue(pCodConsecutivo, out valor) ? valor : string.Empty;
        }

        public void setConsecutivo(string pCodConsecutivo, string pValue)
        {
            // The indexer overwrites any existing entry, so setting the same code twice keeps the
            // last value.
            DiccionarioConsecutivos[pCodConsecutivo] = pValue;
        }

        /// <summary>
        /// "[Propiedad]=old -> new" for each changed property whose value differs from Original
        /// (trailing spaces ignored), joined by "|".
        /// </summary>
        public string ObtenerCamposdePista()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string propiedad in Lista_Atributos)
            {
                // A name in Lista_Atributos that is not a public property of the runtime type is
                // skipped.
                var prop = GetType().GetProperty(propiedad);
                if (prop == null)
                    continue;
                string valorNuevo = Convert.ToString(prop.GetValue(this, null));
                // With no Original, the old value is empty, so every non-blank property counts as
                // changed; for example, Co_Us_In "ADM" gives "[Co_Us_In]= -> ADM".
                string valorViejo = Original == null ? string.Empty : Convert.ToString(prop.GetValue(Original, null));
                // Trimming the end means padded char values such as "ADM   " and "ADM" are not
                // reported as a change.
                if (valorNuevo.TrimEnd() == valorViejo.TrimEnd())
                    continue;
                // The separator goes only between entries, so a result with no changes is an empty
                // string.
                if (sb.Length > 0)
                    sb.Append("|");
                sb.Append("[" + propiedad + "]=" + valorViejo + " -> " + valorNuevo);
            }
            return sb.ToString();
        }

        public string ObtenerCodigosPk()
        {
            return AuxiliarBaseBO.ArmarCodigoPk(this);
        }
    }
}
