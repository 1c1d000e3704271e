using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjects;
using Drarara.Base;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Proporciona las propiedades que definen la clave primaria para la tabla: (saPrecios_reng)
    /// </summary>
    [Serializable()]
    public class PKPrecioRenglonBO : PKRenlgonBO, IPKPrecioRenglonBO
    {
        
        /// <summary>
        /// Columnas pk
        /// </summary>
        #region Campos
        /// <summary>
        /// corresponde a la columna: co_artOri de la tabla: saPrecios_Reng
        /// </summary>
        private string _pkCoArt;
        /// <summary>
        /// corresponde a la columna: co_tipoprecioOri de la tabla: saPrecios_Reng
        /// </summary>
        private string _pkCoTipoPrecio;
        /// <summary>
        /// corresponde a la columna: co_alma_calculadoOri de la tabla: saPrecios_Reng
        /// </summary>
        private string _calculado;
        /// <summary>
        /// corresponde a la columna: desdeOri de la tabla: saPrecios_Reng
        /// </summary>
        private DateTime _desde;
        /// <summary>
        /// corresponde a la columna: precioOmOri de la tabla: saPrecios_Reng
        /// </summary>
        private bool _precioOm;
        #endregion
        #region Constructor
        /// <summary>
        /// inicializa los valores
        /// </summary>
        public PKPrecioRenglonBO() : base()
        {
        }
        /// <summary>
        /// Instancia el Objeto de informacion general basado en la Interfaz <see cref="IPKPrecioRenglonBO">IPKPrecioRenglonBO</see>
        ///   <param name="objPK">
        ///   Objeto El cual se utiliza para mapear al objeto interno de informacion general
        /// </param>
        /// </summary>
        public PKPrecioRenglonBO(IPrecioRenglonBO objPK) : base(objPK)
        {
            // Only the item code and row number are copied from the source; the price type,
            // warehouse, start date and PrecioOm stay at their defaults until they are set.
            _pkCoArt = objPK.PkCoArt;
            Pk_Reng_Num = objPK.Pk_Reng_Num;
        }
        #endregion
        /// <summary>
        /// Proporciona acceso a la propiedad encargada de obtener o almacenar el valor de la columna (co_art)
        /// </summary>
        [DatabaseColumn("co_artOri", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Eliminar)]
        public string PkCoArt
        {
            // Mapped only as co_artOri and only for delete, so this key is used just to pick the
            // row to remove.
            get { return _pkCoArt; }
            set
            {
                if (_pkCoArt != value)
                {
                    _pkCoArt = value;
                }
            }
        }
        /// <summary>
        /// Proporciona acceso a la propiedad encargada de obtener o almacenar el valor de la columna (co_tipoprecio)
        /// </summary>
        [DatabaseColumn("co_tipoprecioOri", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = Eliminar)]
        public string PkCoTipoPrecio
        {
            // Up to 4 characters and used only when deleting.
            get { return _pkCoTipoPrecio; }
            set
            {
                if (_pkCoTipoPrecio != value)
                {
                    _pkCoTipoPrecio = value;
                }
            }
        }
        /// <summary>
        /// Proporciona acceso a la propiedad encargada de obtener o almacenar el valor de la columna (co_alma_calculado)
        /// </summary>
        [DatabaseColumn("co_alma_calculadoOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Eliminar)]
        public string Calculado
        {
            // Warehouse code of up to 6 characters, used only when deleting.
            get { return _calculado; }
            set
            {
                if (_calculado != value)
                {
                    _calculado = value;
                }
            }
        }
        /// <summary>
        /// Proporciona acceso a la propiedad encargada de obtener o almacenar el valor de la columna (desde)
        /// </summary>
        [DatabaseColumn("desdeOri", ColumnDomain.SmallDateTime, IsPk = true, CRUD = Eliminar)]
        public DateTime Desde
        {
            // Stored as SmallDateTime, which has a narrower range and only minute precision, so a
            // value with seconds may not match the stored row exactly; used only when deleting.
            get { return _desde; }
            set
            {
                if (_desde != value)
                {
                    _desde = value;
                }
            }
        }
        /// <summary>
        /// Proporciona acceso a la propiedad encargada de obtener o almacenar el valor de la columna (precioOm)
        /// </summary>
        [DatabaseColumn("precioOmOri", ColumnDomain.Boolean, IsPk = false, CRUD = Eliminar)]
        public bool PrecioOm
        {
            // Marked IsPk = false but still used with the key columns on delete, so the row is
            // matched on this flag as well.
            get { return _precioOm; }
            set
            {
                if (_precioOm != value)
                {
                    _precioOm = value;
                }
            }
        }
    }
}
