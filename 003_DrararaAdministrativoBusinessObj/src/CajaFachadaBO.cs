/*
 * Extends CajaBO over the same saCaja table with balance columns that are flagged only for Buscar.
 * SaldoI and Saldo_A return net values, and the two total properties are computed from the stored
 * balances.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Facade over saCaja that adds balance columns. They are only read. Some getters
    /// return derived values instead of the stored ones.
    /// </summary>
    [Serializable]
    [DatabaseTable("saCaja")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class CajaFachadaBO : CajaBO, ICajaFachadaBO
    {
        #region Datos
        private decimal _saldoI;
        private decimal _saldoEi;
        private decimal _saldoA;
        private decimal _saldoEa;
        private decimal _saldoTotalA;
        private decimal _saldoTotalI;
        #endregion
        #region Propiedades
        [DatabaseColumn("saldo_i", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal SaldoI
        {
            // Returns stored saldo_i minus saldo_ei. For example, with 500 and 120 this returns
            // 380. The setter compares against the raw field, not this net value.
            get { return _saldoI - _saldoEi; }
            set
            {
                if (_saldoI == value) return;
                _saldoI = value;
            }
        }

        [DatabaseColumn("saldo_ei", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal SaldoEi
        {
            get { return _saldoEi; }
            set
            {
                if (_saldoEi == value) return;
                _saldoEi = value;
            }
        }

        [DatabaseColumn("saldo_a", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Saldo_A
        {
            // Net of the e balance: with saldo_a 1000 and saldo_e 250, this returns 750.
            get { return _saldoA - _saldoEa; }
            set
            {
                if (_saldoA == value) return;
                _saldoA = value;
            }
        }
        /// <summary>
        /// The attribute maps this property to the column saldo_e, not saldo_ea.
        /// </summary>
        [DatabaseColumn("saldo_e", ColumnDomain.Decimal, Nullable = false, CRUD = Buscar)]
        public decimal Saldo_Ea
        {
            get { return _saldoEa; }
            set
            {
                if (_saldoEa == value) return;
                _saldoEa = value;
            }
        }
        public decimal SaldoTotalA
        {
            // Returns the raw saldo_a before subtraction, so with the numbers above it is 1000
            // while Saldo_A is 750.
            get { return _saldoA;}
            set
            {
                if (_saldoTotalA == value) return;
                _saldoTotalA = value;
            }
        }

        public decimal SaldoTotalI
        {
            // Adds saldo_ei back to the net SaldoI, which gives the stored saldo_i. For example,
            // 120 + 380 = 500.
            get { return SaldoEi + SaldoI; }
            set
            {
                if (_saldoTotalI == value) return;
                _saldoTotalI = value;
            }
        }
        #endregion
    }
}
