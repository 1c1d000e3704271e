/*
 * Maps a row of saTarjetaCredito: the card code, description, phone, and commission, tax and
 * surcharge amounts. The class-level Campo column is flagged only for ProximoCodigo. The key is
 * mapped twice so that update and delete can find the row by its old code. Every setter stores a
 * value only when it differs and then raises the inherited OnPropertyChanged with the property's
 * name, so bound views are told of each real edit.
 */
using System;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase utilizada por el modulo administrativo
    /// </summary>
    [Serializable]
    [DatabaseTable("saTarjetaCredito")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class TarjetaCreditoBO : TablaBO, ITarjetaCreditoBO
    {
        #region Datos
        private string _pk_Co_Tar;
        private string _descTar;
        private string _telefono;
        private decimal _comision;
        private decimal _impuesto;
        private decimal _recargo;
        #endregion
        #region Propiedades
        /// <summary>
        /// Sets the key to empty and the three amounts to zero. Des_Tar and Telefono are left null.
        /// </summary>
        public TarjetaCreditoBO()
        {
            _pk_Co_Tar = string.Empty;
            _comision = 0;
            _impuesto = 0;
            _recargo = 0;
        }

        public TarjetaCreditoBO(PKTarjetaCreditoBO objPk_TarjetaCredito)
        {
        }

        /// <summary>
        /// Co_TarOri takes the key's old value through GetObjectOld, so an update can match the row
        /// by its previous code. Co_Tar is used for insert, read and update.
        /// </summary>
        [DatabaseColumn("Co_TarOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("Co_Tar", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Tar
        {
            get
            {
                return _pk_Co_Tar;
            }
            set
            {
                if (_pk_Co_Tar != value)
                {
                    _pk_Co_Tar = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // Pk_Co_Tar see the new code.
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tar"));
                }
            }
        }

        /// <summary>
        /// The description may be null in the column, and IsDescripcion marks it as the row's
        /// description field.
        /// </summary>
        [DatabaseColumn("des_tar", ColumnDomain.Char, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Tar
        {
            get
            {
                return _descTar;
            }
            set
            {
                if (_descTar != value)
                {
                    _descTar = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Tar"));
                }
            }
        }

        /// <summary>
        /// Declared not nullable and limited to 60 characters.
        /// </summary>
        [DatabaseColumn("telefono", ColumnDomain.Char, Size = 60, Nullable = false)]
        public string Telefono
        {
            get
            {
                return _telefono;
            }
            set
            {
                if (_telefono != value)
                {
                    _telefono = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Telefono"));
                }
            }
        }

        /// <summary>
        /// The amount columns are declared with ColumnDomain.Decimal, not nullable, and give no
        /// Size.
        /// </summary>
        [DatabaseColumn("comision", ColumnDomain.Decimal, Nullable = false)]
        public decimal Comision
        {
            get
            {
                return _comision;
            }
            set
            {
                // Decimal != compares by value, so 1.0 and 1.00 count as equal and raise no
                // notification.
                if (_comision != value)
                {
                    _comision = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Comision"));
                }
            }
        }

        [DatabaseColumn("impuesto", ColumnDomain.Decimal, Nullable = false)]
        public decimal Impuesto
        {
            get
            {
                return _impuesto;
            }
            set
            {
                if (_impuesto != value)
                {
                    // The new amount is stored before the notification is raised, so handlers see
                    // the new Impuesto.
                    _impuesto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Impuesto"));
                }
            }
        }

        [DatabaseColumn("recargo", ColumnDomain.Decimal, Nullable = false)]
        public decimal Recargo
        {
            get
            {
                return _recargo;
            }
            set
            {
                if (_recargo != value)
                {
                    // As with the other amounts, an unchanged Recargo raises nothing.
                    _recargo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Recargo"));
                }
            }
        }
        #endregion
    }
}
