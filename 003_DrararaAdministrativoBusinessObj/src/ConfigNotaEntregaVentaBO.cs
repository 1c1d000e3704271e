/*
 * Holds one saConfigNotaEntregaVenta configuration record with the same six attribute-mapped
 * properties as the saConfigEvnoro class: key, description, user, map and two XML columns.
 * Alongside them sit two unmapped lists and thirteen unmapped string settings. Each string setter
 * stores only on a change and raises PropertyChanged named after the property, while the list
 * setters store silently. Some property names differ from their fields, and from the matching
 * members of the other config class, so code shared between the two must use each class's own
 * names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The Campo column is attached to the class rather than to a property, so no member here holds
    /// its value.
    /// </summary>
    [DatabaseTable("saConfigNotaEntregaVenta")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = 16)]
    [Serializable]
    public class ConfigNotaEntregaVentaBO : TablaBO, IConfigNotaEntregaVentaBO
    {
        private string _pk_co_config;
        private string _des_config;
        private string _coUsuario;
        private string _coMapa;
        private List<IConfigProcesoBO> _lista;        
        private List<IConfigGridBO> _listaGrid;
        private string _xmlData;
        private string _xmlReglas;
        private string _codigo;
        private string _coIngr;


        private string _moneda;
        private string _almacen;
        private string _cantidad;
        private string _coTransporte;
        private string _coCondicion;
        private string _coCliente;
        private string _coVendedor;
        private string _coSucur;
        private string _serie;
        private string _nroControl;
        private string _reporte;

        //CONSTRUCTORES
        public ConfigNotaEntregaVentaBO()
        {
            // Each assignment goes through a setter and raises PropertyChanged once, because the
            // fields start null and null differs from string.Empty. All other strings and both
            // lists remain null.
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        public ConfigNotaEntregaVentaBO(IPKConfigNotaEntregaVentaBO objPk_ConfigNotaEntregaVentaBO)
        {
            // This skips this(), so the six mapped strings stay null unless the base helper fills
            // them from the key object.
            base.ActualizarObjetoBaseDesdeObjeto(objPk_ConfigNotaEntregaVentaBO);
        }
        //PROPIEDADES

        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = 12, GetObjectOld = true)]
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = 7)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // String != compares contents, so an equal string from another source changes
                // nothing and raises no event.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;                    
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }



        [DatabaseColumn("Des_Config", ColumnDomain.VarChar, Size = 60, IsDescripcion = true, Nullable = true)]
        public string Des_Config
        {
            get { return _des_config; }
            set
            {
                if (_des_config != value)
                {
                    _des_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Config"));
                }
            }
        }

        [DatabaseColumn("Co_Usuario", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Usuario
        {
            get { return _coUsuario; }
            set 
            {
                // Null and string.Empty are distinct values here, so clearing the user code to
                // null after construction still notifies.
                if (_coUsuario == value)
                    return;
                _coUsuario = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Usuario"));
            }
        }

        [DatabaseColumn("Co_Mapa", ColumnDomain.VarChar,Size = 6, Nullable = true)]
        public string Co_Mapa
        {
            get { return _coMapa; }
            set 
            {
                if (_coMapa == value)
                    return; 
                _coMapa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        public List<IConfigProcesoBO> ListaControles
        {
            get { return _lista; }
            set
            {
                // The comparison is by reference. Editing the same List in place and assigning it
                // back does nothing, and no event is raised in either case.
                if (_lista == value)
                    return; 
                _lista = value;
            }
        }


        /// <summary>
        /// Memo domain gives unbounded text for the serialized XML. ConfigEvnoroBO maps the same
        /// column as Texto.
        /// </summary>
        [DatabaseColumn("Xml_Data", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Data
        {
            get { return _xmlData; }
            set
            {
                if (_xmlData == value)
                    return;
                _xmlData = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Xml_Data"));
            }
        }

        [DatabaseColumn("Xml_Reglas", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Reglas
        {
            get { return _xmlReglas; }
            set
            {
                if (_xmlReglas == value)
                    return;
                _xmlReglas = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Xml_Reglas"));
            }
        }

        /// <summary>
        /// Codigo and CoIngr sit next to the mapped columns but have no DatabaseColumn attribute,
        /// like every setting below them.
        /// </summary>
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo == value)
                    return; 
                _codigo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Codigo"));
            }
        }

        public string CoIngr
        {
            get { return _coIngr; }
            set
            {
                if (_coIngr == value)
                    return; 
                _coIngr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CoIngr"));
            }
        }

        public List<IConfigGridBO> ListaGrid
        {
            get { return _listaGrid; }
            set
            {
                // Follows the same reference-compare, silent-store rule as ListaControles.
                if (_listaGrid == value)
                    return;
                _listaGrid = value;
            }
        }
        /// <summary>
        /// This class raises Moneda, while the saConfigEvnoro class's matching property is
        /// MonedaBase, so shared code must address each by its own name.
        /// </summary>
        public string Moneda
        {
            get { return _moneda; }
            set
            {
                if (_moneda == value)
                    return;
                _moneda = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
            }
        }

        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen == value)
                    return;
                _almacen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Almacen"));
            }
        }

        /// <summary>
        /// Cantidad is stored as a string, so no numeric check is applied when it is set.
        /// </summary>
        public string Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad == value)
                    return;
                _cantidad = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));
            }
        }

        /// <summary>
        /// The property and its event are spelled Co_Trasporte while the field is _coTransporte,
        /// and bindings must use the property's spelling.
        /// </summary>
        public string Co_Trasporte
        {
            get { return _coTransporte; }
            set
            {
                if (_coTransporte == value)
                    return;
                _coTransporte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Trasporte"));
            }
        }

        public string Co_Condicion
        {
            get { return _coCondicion; }
            set
            {
                if (_coCondicion == value)
                    return;
                _coCondicion = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Condicion"));
            }
        }

        /// <summary>
        /// Co_Vendedor is declared before Co_Cliente, the reverse of the field order, which has no
        /// effect on behavior.
        /// </summary>
        public string Co_Vendedor
        {
            get { return _coVendedor; }
            set
            {
                if (_coVendedor == value)
                    return;
                _coVendedor = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Vendedor"));
            }
        }

        public string Co_Cliente
        {
            get { return _coCliente; }
            set
            {
                if (_coCliente == value)
                    return;
                _coCliente = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Cliente"));
            }
        }

        public string Co_Sucur
        {
            get { return _coSucur; }
            set
            {
                if (_coSucur == value)
                    return;
                _coSucur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Sucur"));
            }
        }
        

        /// <summary>
        /// Co_Serie is backed by _serie, and the event uses the property name.
        /// </summary>
        public string Co_Serie
        {
            get { return _serie; }
            set
            {
                if (_serie == value)
                    return;
                _serie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Serie"));
            }
        }

        /// <summary>
        /// Nro_Control keeps an underscore, whereas the saConfigEvnoro class names the same kind of
        /// setting NroControl.
        /// </summary>
        public string Nro_Control
        {
            get { return _nroControl; }
            set
            {
                if (_nroControl == value)
                    return;
                _nroControl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nro_Control"));
            }
        }

        /// <summary>
        /// Reporte is the last setting here. A new one would follow the same steps: compare, store,
        /// then raise PropertyChanged with the exact property name.
        /// </summary>
        public string Reporte
        {
            get { return _reporte; }
            set
            {
                if (_reporte == value)
                    return;
                _reporte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Reporte"));
            }
        }

    }
}
