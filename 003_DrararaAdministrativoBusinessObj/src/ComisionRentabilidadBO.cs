using System;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using AuxiliarDefinicionBOBase = Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Holds a profitability commission scheme: up to five thresholds (Hasta1..Hasta5), each with a
    /// percentage (Porc1..Porc5), plus Porc6, which has no threshold of its own. Every persisted
    /// property maps to a column through its attribute, and each setter raises PropertyChanged for
    /// screen binding.
    /// </summary>
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("Campo1", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, CRUD= Drarara.Base.DefinicionBO.DatabaseTableATR.ProximoCodigo, Size = 6)]
    public class ComisionRentabilidadBO : TablaBO,IComisionRentabilidadBO
    {
        #region "Campos"
        string _pk_co_comir;
        string _des_comir;
        string _tipo_ven;
        char _aplica_En;
        decimal _hasta1;
        decimal _porc1;
        decimal _hasta2;
        decimal _porc2;
        decimal _hasta3;
        decimal _porc3;
        decimal _hasta4;
        decimal _porc4;
        decimal _hasta5;
        decimal _porc5;
        decimal _porc6;

        ///Este campo es una propiedad que no lo tiene el SP.
        Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase.ContextoExec _contexto;//Para saber en que contexto se ejecuta el SP

        #endregion


        #region "Propiedades"
        /// <summary>
        ///Clave principal
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("Co_ComirOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, CRUD= Drarara.Base.DefinicionBO.DatabaseTableATR.Actualizar | Drarara.Base.DefinicionBO.DatabaseTableATR.Eliminar, Size = 30, IsPk=true, GetObjectOld=true)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("Co_Comir", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 30, IsPk=true, CRUD=Drarara.Base.DefinicionBO.DatabaseTableATR.Crear | Drarara.Base.DefinicionBO.DatabaseTableATR.Buscar | Drarara.Base.DefinicionBO.DatabaseTableATR.Actualizar)]
        public string Pk_Co_Comir
        {
            get { return _pk_co_comir; }
            set
            {
                // The event is raised only when the value actually changes. Assigning the same
                // value again causes no rebinding or dirty marking. The same guard repeats in
                // every setter below.
                if (_pk_co_comir != value)
                {
                    _pk_co_comir = value;
                    // The event name must match the property name exactly, or bound controls will
                    // not refresh. Keep the string in step if a property is renamed.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Comir"));
                }
            }
        }
        /// <summary>
        ///En que contexto se esta llamando this._contexto=1 Es apartir de un Comprobante de Compra=2 Es apartir de un Comprobante de Venta,=3 Es apartir de Proyeccion Venta, =4 Desde un Ingreso a Inventario(SLIKC=..), / =5 Es desde la pantalla de SoftAnalytics
        /// </summary>	
        public AuxiliarDefinicionBOBase.ContextoExec Contexto
        {
            get { return _contexto; }
            set { _contexto = value; }
        }

        /// <summary>
        ///Tamanio Maximo = 60 caracteres.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("Des_Comir", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 60)]
        public string Des_Comir
        {
            get { return _des_comir; }
            set
            {
                if (_des_comir != value)
                {
                    _des_comir = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Comir"));
                }
            }
        }

        ///<summary>
        ///Tamanio Maximo = 4 caracteres.
        ///</summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("Tipo_Ven", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 4)]
        public string Tipo_Ven
        {
            get { return _tipo_ven; }
            set
            {
                if (_tipo_ven != value)
                {
                    _tipo_ven = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo_Ven"));
                }
            }
        }

        ///<summary>
        ///Tamanio Maximo = 1 caracteres.
        ///</summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("Aplica_En", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 1)]
        public char Aplica_En
        {
            get { return _aplica_En; }
            set
            {
                // A char compared to a char. This is a one-character code stored in a STRING
                // column of size 1. The parameterless constructor starts it at 'C'.
                if (this._aplica_En != value)
                {
                    this._aplica_En = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Aplica_En"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Hasta1
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("hasta1", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Hasta1
        {
            get { return _hasta1; }
            set
            {
                // Thresholds are plain decimals with no range or order check here. Nothing stops
                // Hasta2 from being lower than Hasta1, so any ordering rule must be enforced
                // elsewhere.
                if (_hasta1 != value)
                {
                    _hasta1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta1"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Porc1
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("porc1", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Porc1
        {
            get { return _porc1; }
            set
            {
                // Percentages are not validated either. Negative values or values over 100 are
                // accepted as set.
                if (_porc1 != value)
                {
                    _porc1 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc1"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Hasta2
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("hasta2", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Hasta2
        {
            get { return _hasta2; }
            set
            {
                if (_hasta2 != value)
                {
                    _hasta2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta2"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Porc2
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("porc2", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Porc2
        {
            get { return _porc2; }
            set
            {
                if (_porc2 != value)
                {
                    _porc2 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc2"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Hasta3
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("hasta3", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Hasta3
        {
            get { return _hasta3; }
            set
            {
                if (_hasta3 != value)
                {
                    _hasta3 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta3"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Porc3
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("porc3", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Porc3
        {
            get { return _porc3; }
            set
            {
                if (_porc3 != value)
                {
                    _porc3 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc3"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Hasta4
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("hasta4", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Hasta4
        {
            get { return _hasta4; }
            set
            {
                if (_hasta4 != value)
                {
                    _hasta4 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta4"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Porc4
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("porc4", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Porc4
        {
            get { return _porc4; }
            set
            {
                if (_porc4 != value)
                {
                    _porc4 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc4"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Hasta5
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("hasta5", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Hasta5
        {
            get { return _hasta5; }
            set
            {
                if (_hasta5 != value)
                {
                    _hasta5 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta5"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Porc5
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("porc5", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Porc5
        {
            get { return _porc5; }
            set
            {
                if (_porc5 != value)
                {
                    _porc5 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc5"));
                }
            }
        }

        /// <summary>
        ///Atributo de la Tabla Comision de Rentabilidad , esta columna tiene referencia a la columna Porc6
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("porc6", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Decimal)]
        public decimal Porc6
        {
            get { return _porc6; }
            set
            {
                // Porc6 is the final percentage. Unlike Porc1..Porc5, it has no Hasta partner, so
                // it covers whatever lies past the last threshold.
                if (_porc6 != value)
                {
                    _porc6 = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc6"));
                }
            }
        }

        #endregion
    
        #region  "Metodo"
        /// <summary>
        ///Constructor de la Clase
        /// </summary>
        public ComisionRentabilidadBO()
        {
            // Strings start empty rather than null. Binding and the != checks therefore begin from
            // a known value, and the first assignment of "" raises no event.
            _pk_co_comir =string.Empty;
        _des_comir =string.Empty;
        _tipo_ven =string.Empty;
        // Default code for Aplica_En. A char cannot be null, so this sets the value that gets
        // saved when nobody assigns one.
        _aplica_En ='C';
        // All thresholds and percentages start at zero. A freshly built object therefore describes
        // a scheme with every step at 0.
        _hasta1 =0m;
        _porc1 =0m;
        _hasta2 =0m;
        _porc2 =0m;
        _hasta3 =0m;
        _porc3 =0m;
        _hasta4 =0m;
        _porc4 =0m;
        _hasta5 =0m;
        _porc5 =0m;
        _porc6 =0m;
            // Contexto starts as Ninguno until the caller sets the real execution context.
            _contexto = AuxiliarDefinicionBOBase.ContextoExec.Ninguno;//Pos defecto
        }

        /// <summary>
        ///Constructor de la Clase
        /// </summary>
        public ComisionRentabilidadBO(IPKComisionRentabilidadBO objIpk)
        {
            // This constructor skips the defaults of the parameterless one. Any field that
            // ActualizarObjetoBaseDesdeObjeto does not fill keeps the C# default: null strings,
            // '\0' for Aplica_En, and 0 for decimals.
            this.ActualizarObjetoBaseDesdeObjeto(objIpk);
        }
        #endregion
    }
}
