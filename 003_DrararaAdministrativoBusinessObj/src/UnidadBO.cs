/*
 * Lookup-table object for saUnidad with a six-character code key and a description; each setter
 * stores only a changed value and raises OnPropertyChanged under the property name.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Administrativo.DefinicionBO;
    using System;
    using System.ComponentModel;

    [DatabaseTable("saUnidad"), Serializable, DatabaseColumn("Campo", ColumnDomain.String, Size=6, CRUD=0x10)]
    public class UnidadBO : TablaBO, IUnidadBO, ITablaBO, IManejaConcurrenciaBO, IPersistenteBO, IBaseBO, ICloneable, IPKUnidadBO, IPKManejaConcurrenciaBO, IPKPersistenteBO, IPKBaseBO
    {
        private string _pk_Co_Uni;
        private string _descUni;

        /// <summary>
        /// Both fields start as string.Empty; the key-object constructor below does not chain here,
        /// so in that path they start null.
        /// </summary>
        public UnidadBO()
        {
            this._pk_Co_Uni = string.Empty;
            this._descUni = string.Empty;
        }

        public UnidadBO(PKUnidadBO objPk_Unidad)
        {
        }

        /// <summary>
        /// The key maps to Co_Uni and Co_UniOri; the second is flagged GetObjectOld and has a
        /// different CRUD value.
        /// </summary>
        [DatabaseColumn("Co_Uni", ColumnDomain.String, IsPk=true, Size=6, CRUD=7), DatabaseColumn("Co_UniOri", ColumnDomain.String, IsPk=true, GetObjectOld=true, Size=6, CRUD=12)]
        public string Pk_Co_Uni
        {
            get
            {
                return this._pk_Co_Uni;
            }
            set
            {
                if (this._pk_Co_Uni != value)
                {
                    this._pk_Co_Uni = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Uni"));
                }
            }
        }

        /// <summary>
        /// Nullable description column; the comparison is by string value, so assigning equal text
        /// again fires no event.
        /// </summary>
        [DatabaseColumn("Des_Uni", ColumnDomain.VarChar, Size=60, Nullable=true, IsDescripcion=true)]
        public string Des_Uni
        {
            get
            {
                return this._descUni;
            }
            set
            {
                if (this._descUni != value)
                {
                    this._descUni = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Des_Uni"));
                }
            }
        }
    }
}
