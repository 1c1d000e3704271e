/*
 * Row of the additional field group table, with a short code as its key and an optional
 * description. It gets change notification from TablaBO through OnPropertyChanged. Both setters
 * call it only when the stored text actually changes, so assigning the same string twice raises a
 * single event.
 */
using System;
using System.ComponentModel;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Additional field group. The map is keyed by Co_AdiGrupo, with the Ori column used for UPDATE
    /// and DELETE, and CampoClave1 (the key in the column Columna1 names) for navigation.
    /// </summary>
    [DatabaseTableAttribute("saAdiGrupo")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, Size = 8, CRUD = (int)CRUD.Select)]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_adigrupo")]
    [Serializable()]
    public class GrupoCampoBO : TablaBO, IGrupoCampoBO
    {
        private string _pk_Co_AdiGrupo;
        private string _descAdiGrupo;

        //Constructores
        public GrupoCampoBO()
            : base()
        {
            // Both fields start as empty strings, so the getters of a new object return text
            // rather than null.
            this._pk_Co_AdiGrupo = string.Empty;
            this._descAdiGrupo = string.Empty;
        }

        public GrupoCampoBO(IPKGrupoCampoBO objPk_GrupoCampo)
        {

        }
        //Miembros de IGrupoCampoBO

        [DatabaseColumnAttribute("Co_AdiGrupo", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = (int)(CRUD.Select | CRUD.Insert | CRUD.Update))]
        [DatabaseColumnAttribute("Co_AdiGrupoOri", ColumnDomain.VarChar, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Navegar)]
        public string Pk_Co_AdiGrupo
        {
            get
            {
                return this._pk_Co_AdiGrupo;
            }
            set
            {
                // Strings compare by value here, so setting equal text held in a different
                // instance raises no event. The event name passed below must match the property
                // name for listeners that filter by name.
                if (this._pk_Co_AdiGrupo != value)
                {
                    this._pk_Co_AdiGrupo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_AdiGrupo"));
                }
            }
        }

        /// <summary>
        /// Marked as the description column and nullable, with a 60-character limit. No CRUD flags
        /// are given here, unlike on the key columns.
        /// </summary>
        [DatabaseColumnAttribute("des_adigrupo", ColumnDomain.String, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_AdiGrupo
        {
            get
            {
                return this._descAdiGrupo;
            }
            set
            {
                if (this._descAdiGrupo != value)
                {
                    this._descAdiGrupo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Des_AdiGrupo"));
                }
            }
        }
    }
}
