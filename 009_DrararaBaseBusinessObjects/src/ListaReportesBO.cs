/*
 * Holds a product key and a `DataSet` on top of `PersistenteBO`. The key carries database column
 * mappings and raises a property change notification when it really changes; the data set is a
 * plain holder with no mapping and no notification.
 */
using System;
using System.ComponentModel;

using Drarara.Base.DefinicionBO;
using Drarara.BusinessObject;
using System.Data;

namespace Drarara.Base.BusinessObjects
{
	#region ListaReportesBO

	/// <summary>
    /// Maneja la información asociada a la Entidad de Negocios ListaReportesBO
    /// en el sistema. Inicialmente, posee las variables locales y sus respectivas
    /// propiedades que manejan el objeto ListaReportes.
    /// </summary>
	[Serializable()]	
    public sealed class ListaReportesBO : PersistenteBO, IListaReportesBO
	{
        #region Constructores y Destructores

        /// <summary>
        /// These are the backing fields for `Pk_Producto` and `DataSource`. Both start null until
        /// the constructor assigns them.
        /// </summary>
        string _pkProducto; 
		DataSet _dataSource; 
		#endregion
        #region Propiedades
        #region ListaReportes Members Property


        public ListaReportesBO()
			: base()
        {
            // Because `_pkProducto` starts null, assigning `string.Empty` counts as a change and
            // goes through `OnPropertyChanged`.
            Pk_Producto = string.Empty;

            DataSource = null;
        }




        /// <summary>
        /// Two column mappings with different CRUD values are attached to the same key, one for
        /// `ProductoOri` and one for `Producto`.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("ProductoOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=6, IsPk = true, GetObjectOld = true, CRUD=4)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Producto", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size=6, IsPk = true, CRUD=7)]
        public string Pk_Producto
        {
            get
            {
                return _pkProducto;
            }
            set
            {
                // `OnPropertyChanged` runs only when the value differs, so assigning the same
                // string again raises nothing.
                if (_pkProducto != value)
                {
                    _pkProducto = value; 
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Producto")); 
                }
            }
        }

        /// <summary>
        /// Unlike `Pk_Producto`, setting this raises no change notification.
        /// </summary>
        public DataSet DataSource{get{return this._dataSource;}set{this._dataSource = value;}}
        #endregion
        #endregion
	}
	#endregion
}
