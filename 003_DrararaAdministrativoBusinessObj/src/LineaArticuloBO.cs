/*
 * Maps a row of saLineaArticulo to a business object keyed by the line code, with tax, retention,
 * commission, flag and cost-center properties. The code-like properties Pk_Co_Lin, Co_Imun and
 * Co_Reten trim trailing spaces before comparing and storing, so "A01   " and "A01" count as the
 * same value. Every setter returns early when nothing changes and otherwise raises
 * OnPropertyChanged with the property name. FecCom and NumCom are mapped with CRUD = Buscar and,
 * unlike in CuentaIngresoBO, do notify on change.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using Drarara.Administrativo.DefinicionBO;
    using System.ComponentModel;
    using Drarara.Base.DefinicionBO;
    using Drarara.Base.BusinessObjects;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    [Serializable]
    [DatabaseTableAttribute("saLineaArticulo")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.String, 6, CRUD = ProximoCodigo)]
    public class LineaArticuloBO : TablaBO, ILineaArticuloBO, IPKLineaArticuloBO, IManejoInfContableBO
    {
        #region Atributos

        private DateTime _fecCom;
        private int _numCom;
        private string _pk_Co_Lin;
        private string _descLin;
        private string _co_Imun;
        private string _co_Reten;
        private decimal _comi_Lin;
        private decimal _comi_Lin2;
        private bool _va;
        private bool _movil;
        private string _i_lin_des;
        private string _disCen;

        #endregion Atributos

        #region Constructores

        /// <summary>
        /// The trimming setters call Equals on the stored field, so those fields need a non-null
        /// value before the setters run; here they start as empty strings. _disCen starts as null,
        /// so the final Dis_Cen assignment passes its equality check and raises a Dis_Cen
        /// notification during construction.
        /// </summary>
        public LineaArticuloBO()
        {
            this._pk_Co_Lin = string.Empty;
            this._i_lin_des = string.Empty;
            this._comi_Lin = decimal.Zero;
            this._co_Reten = string.Empty;
            this._co_Imun = string.Empty;
            this._comi_Lin2 = decimal.Zero;
            this._descLin = string.Empty;
            this._movil = false;
            this._va = false;
            this.Dis_Cen = string.Empty;
        }

        public LineaArticuloBO(PKLineaArticuloBO objPk_LineaArticulo)
        {
        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Código de la Linea
        /// </summary>
        [DatabaseColumnAttribute("co_lin", ColumnDomain.String, IsPk = true, Size = 6, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("co_linOri", ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Lin
        {
            get
            {
                return this._pk_Co_Lin;
            }
            set
            {
                // Both value and the stored code must be non-null, because value.TrimEnd() and
                // _pk_Co_Lin.Equals throw NullReferenceException on null. For example, assigning
                // "L01  " stores "L01" and notifies. Assigning "L01" afterwards matches the stored
                // value and returns without notifying.
                if (this._pk_Co_Lin.Equals(value.TrimEnd())) return;
                this._pk_Co_Lin = value.TrimEnd();
                base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Lin"));
            }
        }

        /// <summary>
        /// Descripción de la Linea
        /// </summary>
        [DatabaseColumnAttribute("lin_des", ColumnDomain.VarChar, Nullable = false, IsDescripcion = true, Size = 60)]
        public string Lin_Des
        {
            get
            {
                return this._descLin;
            }
            set
            {
                // This setter uses ==, which is null-safe, and stores the description untrimmed,
                // unlike the code properties.
                if (this._descLin == value) return;
                this._descLin = value;
                base.OnPropertyChanged(new PropertyChangedEventArgs("Lin_Des"));
            }
        }

        /// <summary>
        /// Codigo del impuesto municipal asociado a la linea
        /// </summary>
        [DatabaseColumnAttribute("co_imun", ColumnDomain.String, Size = 15, Nullable = true)]
        public string Co_Imun
        {
            get
            {
                return this._co_Imun;
            }
            set
            {
                // Follows the same trim-then-compare rule as Pk_Co_Lin. Null input throws, so a
                // caller clearing the tax link has to pass an empty string.
                if (this._co_Imun.Equals(value.TrimEnd())) return;
                this._co_Imun = value.TrimEnd();
                base.OnPropertyChanged(new PropertyChangedEventArgs("Co_Imun"));
            }
        }

        /// <summary>
        /// Codigo del impuesto de retencion asociado a la linea
        /// </summary>
        [DatabaseColumnAttribute("co_reten", ColumnDomain.String, Size = 6, Nullable = true)]
        public string Co_Reten
        {
            get
            {
                return this._co_Reten;
            }
            set
            {
                // Only trailing whitespace is removed; leading spaces stay part of the stored
                // retention code.
                if (this._co_Reten.Equals(value.TrimEnd())) return;
                this._co_Reten = value.TrimEnd(); ;
                base.OnPropertyChanged(new PropertyChangedEventArgs("Co_Reten"));
            }
        }

        /// <summary>
        /// Comisión por línea
        /// </summary>
        [DatabaseColumnAttribute("comi_lin", ColumnDomain.Decimal, Nullable = false)]
        public decimal Comi_Lin
        {
            get
            {
                return this._comi_Lin;
            }
            set
            {
                // Both commissions start at decimal.Zero. Decimal comparison ignores scale, so
                // assigning 5.00 over a stored 5 is treated as no change.
                if (this._comi_Lin == value) return;
                this._comi_Lin = value;
                base.OnPropertyChanged(new PropertyChangedEventArgs("Comi_Lin"));
            }
        }

        /// <summary>
        /// Comisión 2 por línea
        /// </summary>
        [DatabaseColumnAttribute("comi_lin2", ColumnDomain.Decimal, Nullable = false)]
        public decimal Comi_Lin2
        {
            get
            {
                return this._comi_Lin2;
            }
            set
            {
                if (this._comi_Lin2 == value) return;
                this._comi_Lin2 = value;
                base.OnPropertyChanged(new PropertyChangedEventArgs("Comi_Lin2"));
            }
        }

        /// <summary>
        /// Código del Centro de Costo de la Línea
        /// </summary>
        [DatabaseColumnAttribute("Dis_Cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get
            {
                return this._disCen;
            }
            set
            {
                // The cost-center code is stored untrimmed and compared with ==. The mapping
                // allows null, though the default constructor starts it as an empty string.
                if (this._disCen == value) return;
                this._disCen = value;
                base.OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        /// <summary>
        /// Manejo de Información Contable
        /// </summary>
        [DatabaseColumnAttribute("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = Buscar)]
        public DateTime FecCom
        {
            // Returns early on an equal DateTime. Neither constructor sets this field, so it
            // starts at default(DateTime).
            get
            {
                return this._fecCom;
            }
            set
            {
                if (this._fecCom == value) return;
                this._fecCom = value;
                base.OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        /// <summary>
        /// Mapped as a nullable Integer with CRUD = Buscar only, but the property is a non-nullable
        /// int, so it starts at 0.
        /// </summary>
        [DatabaseColumnAttribute("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public int NumCom
        {
            get
            {
                return this._numCom;
            }
            set
            {
                if (this._numCom == value) return;
                this._numCom = value;
                base.OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        /// <summary>
        /// Valor
        /// </summary>
        [DatabaseColumnAttribute("va", ColumnDomain.Boolean, Nullable = false)]
        public bool Va
        {
            get
            {
                return this._va;
            }
            set
            {
                // Both flags start as false in the default constructor, and each setter notifies
                // only on an actual flip.
                if (this._va == value) return;
                this._va = value;
                base.OnPropertyChanged(new PropertyChangedEventArgs("Va"));
            }
        }

        /// <summary>
        /// Movil
        /// </summary>
        [DatabaseColumnAttribute("movil", ColumnDomain.Boolean, Nullable = false)]
        public bool Movil
        {
            get
            {
                return this._movil;
            }
            set
            {
                if (this._movil == value) return;
                this._movil = value;
                base.OnPropertyChanged(new PropertyChangedEventArgs("Movil"));
            }
        }

        /// <summary>
        /// Interface de la Linea
        /// </summary>
        [DatabaseColumnAttribute("i_lin_des", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string I_Lin_Des
        {
            get
            {
                return this._i_lin_des;
            }
            set
            {
                // I_Lin_Des starts as an empty string and is compared with ==, so null is accepted
                // here without throwing.
                if (this._i_lin_des == value) return;
                this._i_lin_des = value;
                base.OnPropertyChanged(new PropertyChangedEventArgs("I_Lin_Des"));
            }
        }

        #endregion Propiedades
    }
}
