/*
 * Lookup-table object for saSubLinea, keyed by the pair co_lin and co_subl, with two descriptions,
 * two codes and a boolean flag. Setters raise OnPropertyChanged only when the stored value
 * changes. The two key setters and the co_imun and co_reten setters first strip trailing white
 * space, compare the result with the field, and store the stripped form, so these fields never end
 * in white space after assignment. The default constructor puts string.Empty in every string
 * field, which the trimming setters rely on because they call Equals on the current field.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Administrativo.DefinicionBO;
    using System;
    using System.ComponentModel;

    [DatabaseColumn("Campo2", ColumnDomain.String, Size=6, CRUD=0x10), Serializable, DatabaseColumn("Campo1", ColumnDomain.String, Size=6, CRUD=0x10), DatabaseTable("saSubLinea")]
    public class SubLineaBO : TablaBO, ISubLineaBO, ITablaBO, IManejaConcurrenciaBO, IPersistenteBO, IBaseBO, ICloneable, IPKSubLineaBO, IPKManejaConcurrenciaBO, IPKPersistenteBO, IPKBaseBO
    {
        private string _pkCoLin;
        private string _pkCoSubl;
        private string _descSubl;
        private string _coImun;
        private string _coReten;
        private bool _movil;
        private string _iSublDes;

        public SubLineaBO()
        {
            this._pkCoSubl = string.Empty;
            this._pkCoLin = string.Empty;
            this._iSublDes = string.Empty;
            this._coImun = string.Empty;
            this._coReten = string.Empty;
            this._descSubl = string.Empty;
            this._movil = false;
        }

        public SubLineaBO(IPKSubLineaBO objPkSubLinea)
        {
        }

        [DatabaseColumn("co_lin", ColumnDomain.String, IsPk=true, Size=6, CRUD=7), DatabaseColumn("co_linOri", ColumnDomain.String, IsPk=true, GetObjectOld=true, Size=6, CRUD=12)]
        public string Pk_Co_Lin
        {
            get
            {
                return this._pkCoLin;
            }
            set
            {
                // TrimEnd with an empty array removes trailing white space. Example: with field
                // "A1", the value "A1  " compares equal after trimming, so nothing is stored and
                // no event fires; the value "B2 " stores "B2". A null value throws
                // NullReferenceException at TrimEnd.
                if (!this._pkCoLin.Equals(value.TrimEnd(new char[0])))
                {
                    this._pkCoLin = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Lin"));
                }
            }
        }

        [DatabaseColumn("co_subl", ColumnDomain.String, IsPk=true, Size=6, CRUD=7), DatabaseColumn("co_sublOri", ColumnDomain.String, IsPk=true, GetObjectOld=true, Size=6, CRUD=12)]
        public string Pk_Co_Subl
        {
            get
            {
                return this._pkCoSubl;
            }
            set
            {
                // Same trimming rule as Pk_Co_Lin; each of the two key parts is trimmed on its
                // own.
                if (!this._pkCoSubl.Equals(value.TrimEnd(new char[0])))
                {
                    this._pkCoSubl = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Subl"));
                }
            }
        }

        /// <summary>
        /// Not trimmed, unlike the code properties: trailing spaces are kept and count as a change.
        /// </summary>
        [DatabaseColumn("subl_des", ColumnDomain.VarChar, Size=60, Nullable=false, IsDescripcion=true)]
        public string Subl_Des
        {
            get
            {
                return this._descSubl;
            }
            set
            {
                if (this._descSubl != value)
                {
                    this._descSubl = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Subl_Des"));
                }
            }
        }

        [DatabaseColumn("co_imun", ColumnDomain.String, Size=15, Nullable=true)]
        public string Co_Imun
        {
            get
            {
                return this._coImun;
            }
            set
            {
                // co_imun is declared nullable, yet a null value cannot get past TrimEnd here, so
                // callers must pass a string, empty when there is no code.
                if (!this._coImun.Equals(value.TrimEnd(new char[0])))
                {
                    this._coImun = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Imun"));
                }
            }
        }

        [DatabaseColumn("co_reten", ColumnDomain.String, Size=6, Nullable=true)]
        public string Co_Reten
        {
            get
            {
                return this._coReten;
            }
            set
            {
                // Trimmed like the other codes; a value made only of spaces becomes string.Empty.
                if (!this._coReten.Equals(value.TrimEnd(new char[0])))
                {
                    this._coReten = value.TrimEnd(new char[0]);
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Co_Reten"));
                }
            }
        }

        [DatabaseColumn("movil", ColumnDomain.Boolean, Nullable=false)]
        public bool Movil
        {
            get
            {
                return this._movil;
            }
            set
            {
                if (this._movil != value)
                {
                    this._movil = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Movil"));
                }
            }
        }

        /// <summary>
        /// Second description column; like Subl_Des it is not trimmed and not nullable, and it
        /// starts empty.
        /// </summary>
        [DatabaseColumn("i_subl_des", ColumnDomain.VarChar, Size=60, Nullable=false)]
        public string I_Subl_Des
        {
            get
            {
                return this._iSublDes;
            }
            set
            {
                if (this._iSublDes != value)
                {
                    this._iSublDes = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("I_Subl_Des"));
                }
            }
        }
    }
}
