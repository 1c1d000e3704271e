/*
 * Holds one row of the saCuentaIngEgr table as a business object. Its mapped properties carry
 * DatabaseColumnAttribute metadata and announce each real change through base.OnPropertyChanged.
 * The account code is mapped twice. As co_cta_ingr_egr it is marked for Crear, Buscar and
 * Actualizar. As co_cta_ingr_egrOri it has GetObjectOld = true and is marked for Actualizar and
 * Eliminar. FecCom and NumCom are plain holders with no column mapping and no notification.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Administrativo.DefinicionBO;
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using System.ComponentModel;
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    #region CuentaIngresoBO

    [Serializable]
    [DatabaseTableAttribute("saCuentaIngEgr")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.String, 20, CRUD = ProximoCodigo)]
    public class CuentaIngresoBO : TablaBO, ICuentaIngresoBO, IPKCuentaIngresoBO, IManejoInfContableBO
    {
        #region Atributos

        private DateTime _fecCom;
        private int _numCom;
        private string _pk_Co_Ingr;
        private string _descrip;
        private string _dis_Cen;
        private string _co_Islr;

        #endregion Atributos

        #region Constructores

        /// <summary>
        /// Only three string fields are set here, and _pk_Co_Ingr stays null until a caller assigns
        /// it. Dis_Cen is set through its setter rather than its field. Because null differs from
        /// the empty string, this raises a Dis_Cen change notification while the object is still
        /// being built.
        /// </summary>
        public CuentaIngresoBO()
        {
            this._descrip = string.Empty;
            this._co_Islr = string.Empty;
            this.Dis_Cen = string.Empty;
        }

        public CuentaIngresoBO(PKCuentaIngresoBO objPk_CuentaIngresoBO)
        {
        }
        #endregion Constructores

        #region Propiedades
        /// <summary>
        /// Código de la cuenta
        /// </summary>
        [DatabaseColumnAttribute("co_cta_ingr_egr", ColumnDomain.String, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("co_cta_ingr_egrOri", ColumnDomain.String, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Ingr
        {
            get
            {
                return this._pk_Co_Ingr;
            }
            set
            {
                // String != compares contents and accepts null on either side, so assigning the
                // code already held raises no notification.
                if (this._pk_Co_Ingr != value)
                {
                    this._pk_Co_Ingr = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Ingr"));
                }
            }
        }

        /// <summary>
        /// Descripción de la cuenta
        /// </summary>
        [DatabaseColumnAttribute("Descrip", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Descrip
        {
            get
            {
                return this._descrip;
            }
            set
            {
                if (this._descrip != value)
                {
                    this._descrip = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
                }
            }
        }

        /// <summary>
        /// Co_Islr is declared non-nullable with Size 6, and the default constructor starts it as
        /// an empty string rather than null.
        /// </summary>
        [DatabaseColumnAttribute("Co_Islr", ColumnDomain.String, Size = 6, Nullable = false)]
        public string Co_Islr
        {
            get
            {
                return this._co_Islr;
            }
            set
            {
                if (this._co_Islr != value)
                {
                    this._co_Islr = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Co_Islr"));
                }
            }
        }

        /// <summary>
        /// Centro de Costo
        /// </summary>
        [DatabaseColumnAttribute("Dis_Cen", ColumnDomain.String, Nullable = true)]
        public string Dis_Cen
        {
            get
            {
                return this._dis_Cen;
            }
            // As in the other mapped setters, the comparison prevents a notification when a caller
            // writes back the value already held. For example, assigning an empty string right
            // after construction is silent.
            set
            {
                if (this._dis_Cen != value)
                {
                    this._dis_Cen = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// FecCom and NumCom have no DatabaseColumnAttribute. Their setters assign unconditionally
        /// and never call OnPropertyChanged, so listeners do not see changes to them.
        /// </summary>
        public DateTime FecCom
        {
            get
            {
                return this._fecCom;
            }
            set
            {
                this._fecCom = value;
            }
        }

        public int NumCom
        {
            get
            {
                return this._numCom;
            }
            set
            {
                this._numCom = value;
            }
        }

        #endregion Propiedades
    }

    #endregion CuentaIngresoBO
}
