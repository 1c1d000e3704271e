/*
 * Represents a row of saImpMun whose key has two parts: the tax code Pk_Co_Imun and the branch
 * code Pk_Co_Sucur. Each part is mapped under a current column name and under an "Ori" column name
 * flagged GetObjectOld. Every property follows one pattern: compare with the stored value, store
 * the new value, then raise OnPropertyChanged with the property's own name. The key-object
 * constructor leaves field filling to the base class instead of applying the defaults.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using System.ComponentModel;
    using Drarara.Administrativo.DefinicionBO;
    using Drarara.Base.DefinicionBO;
    using Drarara.Base.BusinessObjects;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    #region ImpuestoMunicipalBO

    [Serializable]
    [DatabaseTableAttribute("saImpMun")]
    [DatabaseColumnAttribute("Campo1", ColumnDomain.String, 15, CRUD = ProximoCodigo)]
    [DatabaseColumnAttribute("Campo2", ColumnDomain.String, 15, CRUD = ProximoCodigo)]
    public class ImpuestoMunicipalBO : TablaBO, IImpuestoMunicipalBO, IPKImpuestoMunicipalBO
    {
        #region Atributos

        private string _pk_Co_Imp;
        private string _pk_Co_Sucur;
        private string _desc_Imp;
        private decimal _alicuota;
        private string _numero_Actividad;
        private decimal _min_Tributario;

        #endregion Atributos

        #region Constructores

        /// <summary>
        /// Constructor por Defecto de ImpuestoMunicipalBO
        /// </summary>
        public ImpuestoMunicipalBO()
        {
            // Every field gets a non-null start value here, so a freshly built object reads empty
            // strings and zeros rather than null.
            this._pk_Co_Imp = string.Empty;
            this._pk_Co_Sucur = string.Empty;
            this._desc_Imp = string.Empty;
            this._alicuota = decimal.Zero;
            this._numero_Actividad = string.Empty;
            this._min_Tributario = decimal.Zero;
        }

        /// <summary>
        /// This constructor does not chain to the default constructor, so the empty-string and zero
        /// defaults are not applied. Field values depend on base.ActualizarObjetoBaseDesdeObjeto,
        /// which is given the key object passed in.
        /// </summary>
        public ImpuestoMunicipalBO(IPKImpuestoMunicipalBO objPk_ImpMun)
        {
            base.ActualizarObjetoBaseDesdeObjeto(objPk_ImpMun);
        }

        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Impuesto Municipal
        /// </summary>
        [DatabaseColumnAttribute("Co_ImunOri", ColumnDomain.String, Size = 15, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("Co_Imun", ColumnDomain.String, Size = 15, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Imun
        {
            // The backing field is _pk_Co_Imp, while both the property and the notification string
            // are Pk_Co_Imun. The notification uses the property name, not the field name.
            get
            {
                return this._pk_Co_Imp;
            }
            set
            {
                if (this._pk_Co_Imp != value)
                {
                    this._pk_Co_Imp = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Imun"));
                }
            }
        }

        /// <summary>
        /// Together with Pk_Co_Imun, this property forms the key, since both carry IsPk = true
        /// under their current and Ori column names.
        /// </summary>
        [DatabaseColumnAttribute("Co_SucurOri", ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("Co_Sucur", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Sucur
        {
            get
            {
                return this._pk_Co_Sucur;
            }
            set
            {
                if (this._pk_Co_Sucur != value)
                {
                    this._pk_Co_Sucur = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Sucur"));
                }
            }
        }

        /// <summary>
        /// Descripción del Impuesto Municipal
        /// </summary>
        [DatabaseColumnAttribute("imp_des", ColumnDomain.VarChar, 60, Nullable = false)]
        public string Desc_Imp
        {
            get
            {
                return this._desc_Imp;
            }
            set
            {
                if (this._desc_Imp != value)
                {
                    this._desc_Imp = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Desc_Imp"));
                }
            }
        }

        /// <summary>
        /// The activity number is text (VarChar 20), not a number, so a value such as "0042" keeps
        /// its leading zeros.
        /// </summary>
        [DatabaseColumnAttribute("n_act", ColumnDomain.VarChar, 20, Nullable = false)]
        public string Numero_Actividad
        {
            get
            {
                return this._numero_Actividad;
            }
            set
            {
                if (this._numero_Actividad != value)
                {
                    this._numero_Actividad = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Numero_Actividad"));
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale. With 1.5 stored, assigning 1.50 counts as no change: the
        /// field keeps 1.5 and no notification is raised.
        /// </summary>
        [DatabaseColumnAttribute("alicuota", ColumnDomain.Decimal, Nullable = false)]
        public decimal Alicuota
        {
            get
            {
                return this._alicuota;
            }
            set
            {
                if (this._alicuota != value)
                {
                    this._alicuota = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Alicuota"));
                }
            }
        }

        /// <summary>
        /// Uses the same compare-then-notify pattern as Alicuota and starts at decimal.Zero in the
        /// default constructor.
        /// </summary>
        [DatabaseColumnAttribute("m_trib", ColumnDomain.Decimal, Nullable = false)]
        public decimal Min_Tributario
        {
            get
            {
                return this._min_Tributario;
            }
            set
            {
                if (this._min_Tributario != value)
                {
                    this._min_Tributario = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Min_Tributario"));
                }
            }
        }

        #endregion Propiedades
    }

    #endregion ImpuestoMunicipalBO
}
