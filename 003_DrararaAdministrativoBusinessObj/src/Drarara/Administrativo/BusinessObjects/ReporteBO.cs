/*
 * Maps one report record to the MPReporte table through column attributes, and reports each change
 * of a property by calling OnPropertyChanged with that property's name. The report code carries
 * two key attributes: co_reporteOri for updates, with GetObjectOld on, and co_reporte for inserts.
 * So the same value feeds both the old-row lookup and the new row. Every setter stores and
 * notifies only when the new value differs from the current one, so assigning an equal value again
 * is silent.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Entidad Reporte
    /// </summary>
    [Serializable()]
    [DatabaseTableAttribute("MPReporte", IsMasterProfit = true)]
    [DatabaseColumnAttribute("Campo", ColumnDomain.String, Size = 5, CRUD = Navegar)]
    public class ReporteBO : TablaBO, IReporteBO
    {
        #region Declaración de variables

        private String _pk_co_Reporte;
        private String _formato;
        private String _co_grupo;
        private String _pk_producto;
        private String _descrip;
        private Boolean _inactivo;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts every string at String.Empty and Inactivo at false, so the first comparison in
        /// each setter is against an empty string rather than null, and a fresh object's text
        /// columns hold empty values.
        /// </summary>
        public ReporteBO()
        {
            _pk_co_Reporte = String.Empty;
            _descrip = String.Empty;
            _co_grupo = String.Empty;
            _formato = String.Empty;
            _inactivo = false;
            _pk_producto = String.Empty;            
        }

        #endregion

        #region Propiedades Publicas

        [DatabaseColumnAttribute("co_reporteOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumnAttribute("co_reporte", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Insert)]
        public String Pk_Co_reporte
        {
            get { return _pk_co_Reporte; }
            set
            {
                // The comparison uses the trimmed value, so setting "R01   " when "R01" is stored
                // changes nothing and raises no notification; value must not be null because
                // TrimEnd is called on it.
                if (_pk_co_Reporte != (value.TrimEnd()))
                {
                    // Only trailing blanks are dropped; leading blanks are kept, so " R01" and
                    // "R01" stay different codes.
                    _pk_co_Reporte = value.TrimEnd();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_reporte"));
                }
            }
        }

        [DatabaseColumnAttribute("des_reporte", ColumnDomain.String, Size = 60, Nullable = true, IsDescripcion = true)]
        public String Des_reporte
        {
            get { return _descrip; }
            set
            {
                if (_descrip != value)
                {
                    _descrip = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_reporte"));
                }
            }
        }

        [DatabaseColumnAttribute("co_grupo", ColumnDomain.String, Size = 60, Nullable = true)]
        public String Co_grupo
        {
            get { return _co_grupo; }
            set
            {
                if (_co_grupo != value)
                {
                    _co_grupo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_grupo"));
                }
            }
        }

        /// <summary>
        /// Formato is declared as a Char column without a Size, unlike the report code, and is
        /// stored exactly as given, blanks included.
        /// </summary>
        [DatabaseColumnAttribute("formato", ColumnDomain.Char, Nullable = true)]
        public String Formato
        {
            get { return _formato; }
            set
            {
                if (_formato != value)
                {
                    _formato = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Formato"));
                }
            }
        }

        /// <summary>
        /// The product is also part of the key: producto on insert, productoOri for next-code operations,
        /// with GetObjectOld off. Unlike the report code, it is not trimmed.
        /// </summary>
        [DatabaseColumnAttribute("productoOri", ColumnDomain.String, IsPk = true, GetObjectOld = false, CRUD = ProximoCodigo)]
        [DatabaseColumnAttribute("producto", ColumnDomain.String, IsPk = true, CRUD = (int)CRUD.Insert)]
        public String Pk_Co_producto
        {
            get { return _pk_producto; }
            set
            {
                if (_pk_producto != value)
                {
                    _pk_producto = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_producto"));
                }
            }
        }

        /// <summary>
        /// Inactivo is a Boolean column with no Nullable flag and reads false from the constructor
        /// until set.
        /// </summary>
        [DatabaseColumnAttribute("inactivo", ColumnDomain.Boolean)]
        public Boolean Inactivo
        {
            get { return _inactivo; }
            set
            {
                if (_inactivo != value)
                {
                    _inactivo = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Inactivo"));
                }
            }
        }

        #endregion
   }
}
