///<summary>
/// BO representativo de la tabla saArticulos perteneciente a la interfaz Articulos
/// consulta de los articulos que poseen localizacion
/// </summary>

using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <remarks>
    /// BO representativo de la tabla saArticulos perteneciente a la interfaz Articulos
    /// </remarks>
    public class ExistenciaBO : TablaBO, IExistenciaBO
    {
        #region Variables a Nivel de Clase
        /// <summary>
        /// Query parameters for the stock lookup. Every setter returns early when the value is
        /// unchanged, so PropertyChanged fires only on a real change.
        /// </summary>
        private string _pk_Co_Art;
        private decimal _stockMinimo;
        private decimal _stockMaximo;
        private decimal _stockPedido;
        private bool _tipoConsulta;
        private string _Des_Art;
        #endregion

        #region Constructor
        //Constructor de Clase
        public ExistenciaBO()
        {
            _pk_Co_Art = string.Empty;
            _stockMinimo = 0;
            _stockMaximo = 0;
            _stockPedido = 0;
            // The default of true means the query covers all articles; false limits it to those
            // below the minimum stock, per the property's own comment.
            _tipoConsulta = true;
            _Des_Art = string.Empty;
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Codigo del Articulo
        /// </summary>
        public string Pk_Co_Art
        {
            get { return _pk_Co_Art; }
            set
            {
                // For strings this compares by value, so assigning an equal string raises no
                // notification.
                if (_pk_Co_Art == value)
                    return;

                _pk_Co_Art = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Art"));
            }
        }

        /// <summary>
        /// Descripcion del Articulo
        /// </summary>
        public string Des_Art
        {

            get
            {
                return _Des_Art;
            }
            set
            {
                if (_Des_Art == value)
                    return;

                _Des_Art = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Art"));
            }
        }

        /// <summary>
        /// valor del Stock Minimo
        /// </summary>
        public decimal StockMinimo
        {
            get { return _stockMinimo; }
            set
            {
                // Decimal equality ignores scale, so 5 and 5.00 count as equal and raise no
                // notification.
                if (_stockMinimo == value)
                    return;

                _stockMinimo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StockMinimo"));
            }
        }

        /// <summary>
        /// valor del Stock Maximo
        /// </summary>
        public decimal StockMaximo
        {
            get { return _stockMaximo; }
            set
            {
                if (_stockMaximo == value)
                    return;

                _stockMaximo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StockMaximo"));
            }
        }

        /// <summary>
        /// valor del Stock Pedido
        /// </summary>
        public decimal StockPedido
        {
            get { return _stockPedido; }
            set
            {
                if (_stockPedido == value)
                    return;

                _stockPedido = value;
                OnPropertyChanged(new PropertyChangedEventArgs("StockPedido"));
            }
        }

        /// <summary>
        /// Define el tipo de Consulta true= todos , false = solo los menores al StockMinimo
        /// </summary>
        public bool TipoConsulta
        {
            get { return _tipoConsulta; }
            set
            {
                if (_tipoConsulta == value)
                    return;

                _tipoConsulta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("TipoConsulta"));
            }
        }
        #endregion Propiedades
        #region Métodos

        #endregion Métodos
    }
}
