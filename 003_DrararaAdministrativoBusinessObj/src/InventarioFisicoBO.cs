/*
 * Models one physical stock count in saInventarioFisico through column attributes. Every setter
 * except Relacion's assigns its field and calls OnPropertyChanged only when the new value differs,
 * so assigning an equal value raises nothing. The key property has two mappings. Co_InvFisico is
 * used for create, search and update. Co_InvFisicoOri, flagged GetObjectOld, is used for update
 * and delete. The class-level Campo column is declared with no backing property.
 */
using System;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Physical stock count in saInventarioFisico. The class-level column "Campo" is flagged
    /// ProximoCodigo.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saInventarioFisico")]
    [DatabaseColumn("Campo", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    public class InventarioFisicoBO : TablaBO, IInventarioFisicoBO
    {
        #region Campos

        private string _pk_co_invfisico;
        private string _desc_invfisico;
        private string _co_alma;
        private DateTime _inicio;
        /// <summary>
        /// A null value means no close date is set; neither constructor assigns this field, so it
        /// starts as null.
        /// </summary>
        private DateTime? _cierre;
        private bool _art_cero;
        private string _ajus_num;
        private string _co_tipo_ent;
        private string _co_tipo_sal;
        private bool _procesado;
        /// <summary>
        /// Neither constructor initializes this field, so it starts as false; its property raises
        /// no change notification.
        /// </summary>
        private bool _relacion;

        #endregion

        #region Constructores

        /// <summary>
        /// Assigns the fields directly rather than through the setters, so construction raises no
        /// PropertyChanged. Inicio takes the local time including time of day, while Cierre and
        /// Relacion keep their type defaults.
        /// </summary>
        public InventarioFisicoBO()
        {
            _pk_co_invfisico = string.Empty;
            _desc_invfisico = string.Empty;
            _co_alma = string.Empty;
            _inicio = DateTime.Now;
            _art_cero = false;
            _ajus_num = string.Empty;
            _co_tipo_ent = string.Empty;
            _co_tipo_sal = string.Empty;
            _procesado = false;
        }

        public InventarioFisicoBO(PKAlmacenBO objPk_InvFisico)
        {
            
        }
        #endregion Constructores

        #region Propiedades
        /// <summary>
        /// The second attribute maps the same value to Co_InvFisicoOri for update and delete only,
        /// while the first covers create, search and update; both are marked IsPk with the same
        /// 20-character size.
        /// </summary>
        [DatabaseColumnAttribute("Co_InvFisico", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("Co_InvFisicoOri", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_InvFisico
        {
            get { return _pk_co_invfisico; }
            set 
            {
                    // Ordinal string equality: a value that differs only in case or trailing
                    // spaces counts as a change and raises the event.
                    if (_pk_co_invfisico != value)
                    {
                        _pk_co_invfisico = value;

                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_InvFisico"));
                    }
            }
        }

        /// <summary>
        /// Flagged IsDescripcion and non-nullable, limited to 60 characters; the default
        /// constructor starts it as an empty string.
        /// </summary>
        [DatabaseColumnAttribute("Des_InvFisico", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_InvFisico
        {
            get { return _desc_invfisico; }
            set
            {
                      
                    if (_desc_invfisico != value)
                    {
                        _desc_invfisico = value;

                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_InvFisico"));
                    }
                
            }
        }

        /// <summary>
        /// Nullable column of up to 6 characters, but the default constructor starts the property
        /// as an empty string, not null.
        /// </summary>
        [DatabaseColumnAttribute("Co_Alma", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Alma
        {
            get { return _co_alma; }
            set
            {
                    if (_co_alma != value)
                    {
                        _co_alma = value;

                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Alma"));
                    } 
            }
        }

        /// <summary>
        /// Non-nullable column; a new object already holds the creation time, so it has a value
        /// even if never set.
        /// </summary>
        [DatabaseColumnAttribute("Inicio", DatabaseTableATR.ColumnDomain.DateTime, Nullable = false)]
        public DateTime Inicio
        {
            get { return _inicio; }
            set
            {
                    if (_inicio != value)
                    {
                        _inicio = value;

                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Inicio"));
                    }
                
            }
        }

        /// <summary>
        /// Lifted nullable comparison: changing between null and a date raises the event, and
        /// assigning null twice raises it only once.
        /// </summary>
        [DatabaseColumnAttribute("Cierre", DatabaseTableATR.ColumnDomain.DateTime, Nullable = true)]
        public DateTime? Cierre
        {
            get { return _cierre; }
            set
            {
                    if (_cierre != value)
                    {
                        _cierre = value;

                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cierre"));
                    }
             
            }
        }
        /// <summary>
        /// The column is declared nullable, but the property is a plain bool, so it can only ever
        /// supply true or false.
        /// </summary>
        [DatabaseColumnAttribute("Art_Cero", DatabaseTableATR.ColumnDomain.Boolean, Nullable = true)]
        public bool Art_Cero
        {
            get { return _art_cero; }
            set
            {
                    if (_art_cero != value)
                    {
                        _art_cero = value;

                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Art_Cero"));
                    }
            }
        }
        /// <summary>
        /// The property and column are named Ajue_Num, while the field is _ajus_num; the column is
        /// non-nullable and defaults to an empty string.
        /// </summary>
        [DatabaseColumnAttribute("Ajue_Num", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, Nullable = false)]
        public string Ajue_Num
        {
            get { return _ajus_num; }
            set
            {
                    if (_ajus_num != value)
                    {
                        _ajus_num = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Ajue_Num"));
                    }
        
            }
        }
        /// <summary>
        /// Nullable 6-character column, paired with Co_Tipo_Sal below; both start as empty strings.
        /// </summary>
        [DatabaseColumnAttribute("Co_Tipo_Ent", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Tipo_Ent
        {
            get { return _co_tipo_ent; }
            set
            {
                    if (_co_tipo_ent != value)
                    {
                        _co_tipo_ent = value;

                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Tipo_Ent"));
                    }
               
            }
        }
        [DatabaseColumnAttribute("Co_Tipo_Sal", DatabaseTableATR.ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Tipo_Sal
        {
            get { return _co_tipo_sal; }
            set
            {
                    if (_co_tipo_sal != value)
                    {
                        _co_tipo_sal = value;

                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Tipo_Sal"));
                    }
            }
        }
        /// <summary>
        /// Non-nullable; it starts false, so a new count is written as false unless this is set.
        /// </summary>
        [DatabaseColumnAttribute("Procesado", DatabaseTableATR.ColumnDomain.Boolean, Nullable = false)]
        public bool Procesado
        {
            get { return _procesado; }
            set
            {
                    if (_procesado != value)
                    {
                        _procesado = value;
                        OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Procesado"));
                    }
                
            }
        }

        /// <summary>
        /// Mapped for create only. The setter assigns without an equality check or PropertyChanged,
        /// so bound listeners never see changes to it.
        /// </summary>
        [DatabaseColumnAttribute("relacion", DatabaseTableATR.ColumnDomain.Boolean, CRUD = Crear)]
        public bool Relacion
        {
            get { return _relacion; }
            set { _relacion = value; }
        }
        #endregion

    }
}
