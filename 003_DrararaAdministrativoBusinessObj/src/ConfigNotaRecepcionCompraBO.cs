/*
 * Holds one saConfigNotaRecepcionCompra configuration record plus a set of document codes, as a
 * serializable TablaBO that calls OnPropertyChanged whenever a notifying property changes. Six
 * properties carry DatabaseColumn mappings, with the key mapped to both Co_Config and
 * Co_ConfigOri. Codigo, the code fields and the two configuration lists have none. The default
 * constructor seeds only the mapped strings. The key overload does not run it and relies on
 * ActualizarObjetoBaseDesdeObjeto alone. Every string setter uses plain ordinal equality, so null
 * is accepted and no trimming happens.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Summary description for ConfigNotaRecepcionCompraBO
    /// </summary>
    [DatabaseTable("saConfigNotaRecepcionCompra"),
    DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    [Serializable]
    public class ConfigNotaRecepcionCompraBO : TablaBO, IConfigNotaRecepcionCompraBO
    {
        /// <summary>
        /// Only the six mapped strings are seeded, each through its setter, so each goes from null
        /// to empty and calls OnPropertyChanged once. Codigo, CoIngr, the codes from Moneda to
        /// Reporte, and both lists start as null.
        /// </summary>
        public ConfigNotaRecepcionCompraBO()
        {
            this.Pk_Co_Config = string.Empty;
            this.Des_Config = string.Empty;
            this.Co_Usuario = string.Empty;
            this.Co_Mapa = string.Empty;
            this.Xml_Data = string.Empty;
            this.Xml_Reglas = string.Empty;
        }

        /// <summary>
        /// Does not chain to the default constructor, so any property that
        /// ActualizarObjetoBaseDesdeObjeto leaves untouched stays null instead of empty.
        /// </summary>
        public ConfigNotaRecepcionCompraBO(IPKConfigNotaRecepcionCompraBO objPk_ConfigNotaRecepcionCompraBO)
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_ConfigNotaRecepcionCompraBO);
        }

        /// <summary>
        /// Backing field of the record key. The property maps to Co_Config for create, search and
        /// update, and to Co_ConfigOri, flagged GetObjectOld, for update and delete.
        /// </summary>
        private string _pk_co_config;
        /// <summary>
        /// Código del Registro
        /// </summary>
        [DatabaseColumn("Co_Config", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // Ordinal comparison, so a change only in case or trailing spaces still counts as
                // a change.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }

        private string _des_config;
        /// <summary>
        /// Descripción del Campo
        /// </summary>
        [DatabaseColumn("Des_Config", ColumnDomain.Char, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Config
        {
            get { return _des_config; }
            set
            {
                if (_des_config != value)
                {
                    _des_config = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Config"));
                }
            }
        }

        private System.String _coUsuario;
        /// <summary>
        /// Código del Usuario
        /// </summary>
        [DatabaseColumn("Co_Usuario", ColumnDomain.Char, Size = 6, Nullable = true)]
        public System.String Co_Usuario
        {
            get { return _coUsuario; }
            set
            {
                if (_coUsuario == value) return;
                _coUsuario = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Usuario"));
            }
        }

        private System.String _coMapa;
        /// <summary>
        /// Codigo del mapa para cargar la matriz
        /// </summary>
        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 6, Nullable = true)]
        public System.String Co_Mapa
        {
            get { return _coMapa; }
            set
            {
                if (_coMapa == value) return;
                _coMapa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        /// <summary>
        /// Keeps the assigned list reference, compares by reference only, and calls no
        /// OnPropertyChanged.
        /// </summary>
        private List<IConfigProcesoBO> _lista;
        /// <summary>
        /// Lista de configuracion de los controles/Campos de la pantalla
        /// </summary>
        public List<IConfigProcesoBO> ListaControles
        {
            set
            {
                if (_lista == value) return;
                _lista = value;
            }
            get
            {
                return _lista;
            }
        }
        
        /// <summary>
        /// Nullable VarChar column with no Size. It is seeded empty by the default constructor
        /// only.
        /// </summary>
        private string _xmlData;
        [DatabaseColumn("Xml_Data", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Data
        {
            get
            {
                return _xmlData;
            }
            set
            {
                if (_xmlData == value) return;
                _xmlData = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Data"));
            }
        }

        private string _xmlReglas;
        [DatabaseColumn("Xml_Reglas", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Reglas
        {
            get
            {
                return _xmlReglas;
            }
            set
            {
                if (_xmlReglas == value) return;
                _xmlReglas = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Reglas"));
            }
        }

        /// <summary>
        /// Not mapped and not seeded. It reads null until assigned.
        /// </summary>
        private string _codigo;
        /// <summary>
        /// Codigo de matriz programable
        /// </summary>
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo == value) return;
                _codigo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo"));
            }
        }

        /// <summary>
        /// Plain comparison with no trimming, so "A " and "A" are different codes here.
        /// </summary>
        private string _coIngr;
        /// <summary>
        /// Codigo Ingrediente
        /// </summary>
        public string CoIngr
        {
            get
            {
                return _coIngr;
            }
            set
            {
                if (_coIngr == value) return;
                _coIngr = value;
                OnPropertyChanged(new  System.ComponentModel.PropertyChangedEventArgs("CoIngr"));
            }
        }

        /// <summary>
        /// Second list, holding grid configurations. Like ListaControles, it keeps the assigned
        /// reference and calls no OnPropertyChanged.
        /// </summary>
        private List<IConfigGridBO> _listaGrid;
        /// <summary>
        /// Lista de configuracion de los controles de grid de la pantalla
        /// </summary>
        public List<IConfigGridBO> ListaGrid
        {
            set
            {
                if (_listaGrid == value) return;
                _listaGrid = value;
            }
            get
            {
                return _listaGrid;
            }
        }

        private string _moneda;
        /// <summary>
        /// Codigo de la moneda
        /// </summary>
        public string Moneda
        {
            get
            {
                return _moneda;
            }
            set
            {
                // Plain comparison: "USD " and "USD" count as different, and each is stored as
                // given.
                if (_moneda == value) return;
                _moneda = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Moneda"));
            }
        }

        private string _almacen;
        /// <summary>
        /// Codigo del almacen
        /// </summary>
        public string Almacen
        {
            get
            {
                return _almacen;
            }
            set
            {
                if (_almacen == value) return;
                _almacen = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Almacen"));
            }
        }

        /// <summary>
        /// Cantidad is a string, so comparisons are textual: "10" and "10.0" differ and notify.
        /// </summary>
        private string _cantidad;
        /// <summary>
        /// Codigo de la cantidad
        /// </summary>
        public string Cantidad
        {
            get
            {
                return _cantidad;
            }
            set
            {
                if (_cantidad == value) return;
                _cantidad = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cantidad"));
            }
        }

        /// <summary>
        /// The field is _coTransporte, while the property and its notification name are both
        /// Co_Trasporte.
        /// </summary>
        private string _coTransporte;
        /// <summary>
        /// Codigo del transporte
        /// </summary>
        public string Co_Trasporte
        {
            get
            {
                return _coTransporte;
            }
            set
            {
                if (_coTransporte == value) return;
                _coTransporte = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Trasporte"));
            }
        }

        private string _coCondicion;
        /// <summary>
        /// Codigo de la condicion
        /// </summary>
        public string Co_Condicion
        {
            get
            {
                return _coCondicion;
            }
            set
            {
                if (_coCondicion == value) return;
                _coCondicion = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Condicion"));
            }
        }

        /// <summary>
        /// Starts null and notifies only on a real change, like the other code properties in this
        /// class.
        /// </summary>
        private string _coVendedor;
        /// <summary>
        /// Codigo del Vendedor
        /// </summary>
        public string Co_Vendedor
        {
            get
            {
                return _coVendedor;
            }
            set
            {
                if (_coVendedor == value) return;
                _coVendedor = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Vendedor"));
            }
        }
        
        private string _coProveedor;
        /// <summary>
        /// Codigo del Proveedor
        /// </summary>
        public string Co_Proveedor
        {
            get
            {
                return _coProveedor;
            }
            set
            {
                if (_coProveedor == value) return;
                _coProveedor = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Proveedor"));
            }
        }

        private string _coSucur;
        /// <summary>
        /// Codigo de la sucursal
        /// </summary>
        public string Co_Sucur
        {
            get
            {
                return _coSucur;
            }
            set
            {
                if (_coSucur == value) return;
                _coSucur = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Sucur"));
            }
        }

        /// <summary>
        /// The backing field is _serie, while the property and its notification name are Co_Serie.
        /// </summary>
        private string _serie;
        /// <summary>
        /// Serie de la nota
        /// </summary>
        public string Co_Serie
        {
            get
            {
                return _serie;
            }
            set
            {
                if (_serie == value) return;
                _serie = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Serie"));
            }
        }

        /// <summary>
        /// Plain string comparison. No numbering or format rule is applied here.
        /// </summary>
        private string _nroControl;
        /// <summary>
        /// Numero control del documento a cargar
        /// </summary>
        public string Nro_Control
        {
            get
            {
                return _nroControl;
            }
            set
            {
                if (_nroControl == value) return;
                _nroControl = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Control"));
            }
        }

         /// <summary>
         /// Starts null in both constructors unless copied in, and notifies only on change.
         /// </summary>
         private string _reporte;
        /// <summary>
        /// Reporte para imprimir cuando se cargue la nota de credito
        /// </summary>
        public string Reporte
        {
            get
            {
                return _reporte;
            }
            set
            {
                 if (_reporte == value) return;
                _reporte = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Reporte"));
            

            }
        }



        
    }
}
