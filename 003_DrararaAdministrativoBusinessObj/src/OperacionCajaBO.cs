/*
 * Plain in-memory holder for a cash-box operation: a code, a type, an amount and a
 * TipoMovimientoSaldo value, with no validation, change notification or table mapping.
 */
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    public class OperacionCajaBO : IOperacionBO
    {
        #region Variables

        private string _codigo;
        private string _tipo;
        private decimal _monto;
        private TipoMovimientoSaldo _tipoSaldo;

        #endregion

        #region Propiedades

        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public decimal Monto
        {
            get { return _monto; }
            set { _monto = value; }
        }

        /// <summary>
        /// Starts at the enum's default value, since the constructor sets nothing.
        /// </summary>
        public TipoMovimientoSaldo TipoSaldo
        {
            get { return _tipoSaldo; }
            set { _tipoSaldo = value; }
        }

        #endregion

        #region Constructores

        public OperacionCajaBO()
        {
        }

        #endregion

    }
}
