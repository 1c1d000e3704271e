/*
 * Holds the selection codes and decimal balances of a payment schedule, most of them in a _Prov
 * and a _Ben variant, plus one authorized amount and two result lists of purchase documents and
 * payment orders. Every property follows one setter pattern: compare the new value with the stored
 * one, return if equal, otherwise store it and raise PropertyChanged with the property's own name,
 * so a listener sees one event per real change. The key-object constructor runs the defaults first
 * and then applies the key object on top of them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// No DatabaseTable or DatabaseColumn attributes appear on this class or its properties, unlike
    /// the table and key objects beside it.
    /// </summary>
    [Serializable]
    public class ProgramacionPagoBO : PersistenteBO, IProgramacionPagoBO
    {
        private string _pk_proveedor;

        private string _pk_Beneficiario;

        private string _tipo_Saldo_Prov;

        private string _tipo_Mont_Ben;

        private string _aut_Tipo_Docum_Prov;

        private string _aut_Tipo_Docum_Ben;

        private string _antiguedad_Prov;

        private decimal _saldo_Caja_Prov;

        private decimal _saldo_Caja_Ben;

        private decimal _saldo_Banco_Prov;

        private decimal _saldo_Banco_Ben;

        private string _tipo_CxC_Prov;

        private string _tipo_CxC_Ben;

        private decimal _saldo_CxC_Prov;

        private decimal _saldo_CxC_Ben;

        private decimal _saldo_Aut_Sin_Emitir_Prov;

        private decimal _saldo_Aut_Sin_Emitir_Ben;

        private string _tipo_Doc_Prov;

        private decimal _saldo_A_Comparar_Prov;

        private decimal _saldo_A_Comparar_Ben;

        /// <summary>
        /// A single amount for the whole schedule rather than a _Prov/_Ben pair.
        /// </summary>
        private decimal _MontoAutotizado;

        /// <summary>
        /// Neither constructor sets this list or _listaOrdenPago, so both stay null until a caller
        /// assigns them; readers of listaDocumentoCompra must allow for null.
        /// </summary>
        private List<IProgramacionPagoDocCompraBO> _listaDocumentoCompra;

        private List<IProgramacionPagoOrdenPagoBO> _listaOrdenPago;

        public ProgramacionPagoBO()
        {
            _pk_proveedor = string.Empty;
            _pk_Beneficiario = string.Empty;
            // The text selectors start at fixed codes rather than empty strings; the first two
            // pairs start alike on both sides, while the CxC pair below starts at a different code
            // for each side.
            _tipo_Saldo_Prov = ">";
            _tipo_Mont_Ben = ">";
            _aut_Tipo_Docum_Prov = "2";
            _aut_Tipo_Docum_Ben = "2";
            _antiguedad_Prov = "11";
            // All balances start at zero, so a freshly built object reports no amounts until they
            // are set.
            _saldo_Caja_Prov = 0;
            _saldo_Caja_Ben = 0;
            _saldo_Banco_Prov = 0;
            _saldo_Banco_Ben = 0;
            _tipo_CxC_Prov = "11";
            _tipo_CxC_Ben = "ANA";
            _saldo_CxC_Prov = 0;
            _saldo_CxC_Ben = 0;
            _saldo_Aut_Sin_Emitir_Prov = 0;
            _saldo_Aut_Sin_Emitir_Ben = 0;
            // Every string field starts non-null.
            _tipo_Doc_Prov = String.Empty;
            _saldo_A_Comparar_Prov = 0;
            _saldo_A_Comparar_Ben = 0;
            _MontoAutotizado = 0;
        }

        /// <summary>
        /// this() runs the default constructor first, so every field holds its starting value
        /// before the key object is applied.
        /// </summary>
        public ProgramacionPagoBO(IPKProgramacionDePagosBO bo) : this()
        {
            // Runs after the defaults, so any value it assigns replaces the starting one, and
            // fields it doesn't assign keep their defaults.
            ActualizarObjetoBaseDesdeObjeto(bo);
        }

        public string Pk_Proveedor
        {
            get
            {
                return _pk_proveedor;
            }
            set
            {
                // The comparison accepts null for both the current and the new value.
                if (string.Equals(_pk_proveedor, value)) return;
                _pk_proveedor = value;
                // Raised only after the field is updated, so a handler that reads Pk_Proveedor
                // during the event sees the new value.
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Proveedor"));
            }
        }

        public string Pk_Beneficiario
        {
            get
            {
                return _pk_Beneficiario;
            }
            set
            {
                // Same pattern as Pk_Proveedor: assigning the value already held, for example ""
                // over "", returns early and raises nothing.
                if (string.Equals(_pk_Beneficiario, value))
                    return;
                _pk_Beneficiario = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Beneficiario"));
            }
        }

        public string Tipo_Saldo_Prov
        {
            get
            {
                return _tipo_Saldo_Prov;
            }
            set
            {
                if (string.Equals(_tipo_Saldo_Prov, value))
                    return;
                _tipo_Saldo_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Saldo_Prov"));
            }
        }

        /// <summary>
        /// The property is named Tipo_Monto_Ben while its field is _tipo_Mont_Ben; the event
        /// carries the property name, which is the name listeners match against.
        /// </summary>
        public string Tipo_Monto_Ben
        {
            get
            {
                return _tipo_Mont_Ben;
            }
            set
            {
                if (string.Equals(_tipo_Mont_Ben, value))
                    return;
                _tipo_Mont_Ben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Monto_Ben"));
            }
        }

        public string Aut_Tipo_Docum_Prov
        {
            get
            {
                return _aut_Tipo_Docum_Prov;
            }
            set
            {
                if (string.Equals(_aut_Tipo_Docum_Prov, value))
                    return;
                _aut_Tipo_Docum_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Aut_Tipo_Docum_Prov"));
            }
        }

        public string Aut_Tipo_Docum_Ben
        {
            get
            {
                return _aut_Tipo_Docum_Ben;
            }
            set
            {
                if (string.Equals(_aut_Tipo_Docum_Ben, value))
                    return;
                _aut_Tipo_Docum_Ben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Aut_Tipo_Docum_Ben"));
            }
        }

        public string Antiguedad_Prov
        {
            get
            {
                return _antiguedad_Prov;
            }
            set
            {
                if (string.Equals(_antiguedad_Prov, value))
                    return;
                _antiguedad_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Antiguedad_Prov"));
            }
        }

        public decimal Saldo_Caja_Prov
        {
            get
            {
                return _saldo_Caja_Prov;
            }
            set
            {
                // decimal.Equals compares numeric value, not scale: with 1.0 stored, setting 1.00
                // counts as equal, so the field keeps 1.0 and no event is raised. The same holds
                // for every decimal property below.
                if (_saldo_Caja_Prov.Equals(value))
                    return;
                _saldo_Caja_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_Caja_Prov"));
            }
        }

        public decimal Saldo_Caja_Ben
        {
            get
            {
                return _saldo_Caja_Ben;
            }
            set
            {
                if (_saldo_Caja_Ben.Equals(value))
                    return;
                _saldo_Caja_Ben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_Caja_Ben"));
            }
        }

        public decimal Saldo_Banco_Prov
        {
            get
            {
                return _saldo_Banco_Prov;
            }
            set
            {
                if (_saldo_Banco_Prov.Equals(value))
                    return;
                _saldo_Banco_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_Banco_Prov"));
            }
        }

        public decimal Saldo_Banco_Ben
        {
            get
            {
                return _saldo_Banco_Ben;
            }
            set
            {
                if (_saldo_Banco_Ben.Equals(value))
                    return;
                _saldo_Banco_Ben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_Banco_Ben"));
            }
        }

        public string Tipo_CxC_Prov
        {
            get
            {
                return _tipo_CxC_Prov;
            }
            set
            {
                if (string.Equals(_tipo_CxC_Prov, value))
                    return;
                _tipo_CxC_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_CxC_Prov"));
            }
        }

        public string Tipo_CxC_Ben
        {
            get
            {
                return _tipo_CxC_Ben;
            }
            set
            {
                // string.Equals is ordinal and case-sensitive: with the starting "ANA" held,
                // setting "ana" counts as a change and raises the event.
                if (string.Equals(_tipo_CxC_Ben, value))
                    return;
                _tipo_CxC_Ben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_CxC_Ben"));
            }
        }

        public decimal Saldo_CxC_Prov
        {
            get
            {
                return _saldo_CxC_Prov;
            }
            set
            {
                if (_saldo_CxC_Prov.Equals(value))
                    return;
                _saldo_CxC_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_CxC_Prov"));
            }
        }

        public decimal Saldo_CxC_Ben
        {
            get
            {
                return _saldo_CxC_Ben;
            }
            set
            {
                if (_saldo_CxC_Ben.Equals(value))
                    return;
                _saldo_CxC_Ben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_CxC_Ben"));
            }
        }

        public decimal Saldo_Aut_Sin_Emitir_Prov
        {
            get
            {
                return _saldo_Aut_Sin_Emitir_Prov;
            }
            set
            {
                if (_saldo_Aut_Sin_Emitir_Prov.Equals(value))
                    return;
                _saldo_Aut_Sin_Emitir_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_Aut_Sin_Emitir_Prov"));
            }
        }

        public decimal Saldo_Aut_Sin_Emitir_Ben
        {
            get
            {
                return _saldo_Aut_Sin_Emitir_Ben;
            }
            set
            {
                if (_saldo_Aut_Sin_Emitir_Ben.Equals(value))
                    return;
                _saldo_Aut_Sin_Emitir_Ben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_Aut_Sin_Emitir_Ben"));
            }
        }

        /// <summary>
        /// Nothing in this class derives this pair from the other balances; it changes only when a
        /// caller sets it.
        /// </summary>
        public decimal Saldo_A_Comparar_Prov
        {
            get
            {
                return _saldo_A_Comparar_Prov;
            }
            set
            {
                if (_saldo_A_Comparar_Prov.Equals(value))
                    return;
                _saldo_A_Comparar_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_A_Comparar_Prov"));
            }
        }

        public decimal Saldo_A_Comparar_Ben
        {
            get
            {
                return _saldo_A_Comparar_Ben;
            }
            set
            {
                if (_saldo_A_Comparar_Ben.Equals(value))
                    return;
                _saldo_A_Comparar_Ben = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Saldo_A_Comparar_Ben"));
            }
        }

        public decimal MontoAutotizado
        {
            get
            {
                return _MontoAutotizado;
            }
            set
            {
                // A change from 0 to 150.25, for example, stores 150.25 and raises one event named
                // MontoAutotizado.
                if (_MontoAutotizado.Equals(value))
                    return;
                _MontoAutotizado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MontoAutotizado"));
            }
        }

        /// <summary>
        /// Unlike the other selectors this one starts as an empty string, not at a code.
        /// </summary>
        public string Tipo_Doc_Prov
        {
            get
            {
                return _tipo_Doc_Prov;
            }
            set
            {
                if (string.Equals(_tipo_Doc_Prov, value))
                    return;
                _tipo_Doc_Prov = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Doc_Prov"));
            }
        }

        public List<IProgramacionPagoDocCompraBO> listaDocumentoCompra
        {
            get
            {
                return _listaDocumentoCompra;
            }
            set
            {
                // List<T> doesn't override Equals, so this is a reference check: assigning another
                // list with the same items still raises the event, while adding to or removing
                // from the list already held raises nothing.
                if (object.Equals(_listaDocumentoCompra, value))
                    return;
                _listaDocumentoCompra = value;
                OnPropertyChanged(new PropertyChangedEventArgs("listaDocumentoCompra"));
            }
        }

        public List<IProgramacionPagoOrdenPagoBO> listaOrdenPago
        {
            get
            {
                return _listaOrdenPago;
            }
            set
            {
                // Same reference check; assigning null while the field is already null returns
                // early.
                if (object.Equals(_listaOrdenPago, value))
                    return;
                _listaOrdenPago = value;
                OnPropertyChanged(new PropertyChangedEventArgs("listaOrdenPago"));
            }
        }
    }
}
