/*
 * Maps a row of saTipoProveedor: a code key and a description, each with a setter that notifies
 * through OnPropertyChanged only when the value actually changes. The key property PK_Tip_Pro is
 * mapped as Tip_Pro for Crear, Buscar and Actualizar. It is also mapped as Tip_ProOri, with
 * GetObjectOld = true, for Actualizar and Eliminar.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using Drarara.Administrativo.DefinicionBO;
    using Drarara.Base.BusinessObjects;
    using System.ComponentModel;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    /// <summary>
    /// Maps to table saTipoProveedor. The class-level "Campo" column has CRUD = ProximoCodigo, so it takes
    /// part in no select, insert, update or delete.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saTipoProveedor")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.String, 6, CRUD = ProximoCodigo)]
    public class TipoProveedorBO : TablaBO, ITipoProveedorBO, IPKTipoProveedorBO
    {
        private string _pk_tip_pro;
        private string _des_tipo;

        /// <summary>
        /// Both fields start as empty strings, so a new object exposes no null through its
        /// properties until a caller assigns one.
        /// </summary>
        public TipoProveedorBO()
        {
            this._pk_tip_pro = string.Empty;
            this._des_tipo = string.Empty;
        }

        public TipoProveedorBO(PKTipoProveedorBO objPk_TipoProveedor)
        {
        }

        /// <summary>
        /// Código del tipo de proveedor
        /// </summary>
        [DatabaseColumnAttribute("Tip_ProOri", ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("Tip_Pro", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string PK_Tip_Pro
        {
            get
            {
                return this._pk_tip_pro;
            }
            set
            {
                // The != comparison is null-safe, and the notification name PK_Tip_Pro keeps the
                // property's exact casing, including the uppercase K.
                if (this._pk_tip_pro != value)
                {
                    this._pk_tip_pro = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("PK_Tip_Pro"));
                }
            }
        }

        /// <summary>
        /// Descripción del tipo de proveedor
        /// </summary>
        [DatabaseColumnAttribute("des_tipo", ColumnDomain.VarChar, Size = 60, IsDescripcion = true, Nullable = true)]
        public string Des_Tipo
        {
            get
            {
                return this._des_tipo;
            }
            set
            {
                // The description is nullable in the mapping and accepted as null here, since ==
                // and != on strings do not dereference either side.
                if (this._des_tipo != value)
                {
                    this._des_tipo = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Des_Tipo"));
                }
            }
        }
    }
}
