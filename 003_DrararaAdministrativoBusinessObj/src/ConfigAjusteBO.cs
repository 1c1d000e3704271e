/*
 * Describes one row of the saConfigAjuste table as a bindable object: a key, a description, user
 * and map codes, and two XML text columns. Each of these is mapped to a column through
 * DatabaseColumnAttribute and raises PropertyChanged only when its value actually changes.
 * Alongside them it carries in-memory lists of process and grid settings, plus the strings
 * Cantidad, Almacen and Moneda, none of which has a column attribute. The default constructor sets
 * every mapped string to empty before use.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.Windows.Forms;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTableAttribute("saConfigAjuste")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, Size = 6, CRUD = 16)]
    public class ConfigAjusteBO : Drarara.Base.BusinessObjects.TablaBO, IConfigAjusteBO
    {
        #region Constructor
        public ConfigAjusteBO()
            : base()
        {
            // These assignments go through the setters, so each value moves from null to empty and
            // raises PropertyChanged while the object is being built. ListaControles, ListaGrid,
            // Cantidad, Almacen and Moneda stay null.
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }
        public ConfigAjusteBO(IPKConfigAjusteBO objPk_ConfigAjusteBO)
        {

        }
        #endregion

        #region Propiedades
        private string _pk_co_config;
        /// <summary>
        /// The key is mapped twice, once as Co_Config and once as Co_ConfigOri marked GetObjectOld,
        /// each with its own CRUD value; both read the same backing field.
        /// </summary>
        [DatabaseColumnAttribute("Co_Config", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 7)]
        [DatabaseColumnAttribute("Co_ConfigOri", ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Co_Config
        {
            get
            {
                return _pk_co_config;
            }
            set
            {
                // The string != operator compares by value, so assigning an equal string raises
                // nothing, while going from null to empty counts as a change.
                if (_pk_co_config != value)
                { _pk_co_config = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Config")); }

            }
        }

        private string _des_config;
        /// <summary>
        /// Marked as the descriptive column, nullable, and 60 characters wide, unlike the
        /// 6-character codes.
        /// </summary>
        [DatabaseColumnAttribute("Des_Config", ColumnDomain.String, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Config
        {
            get
            {
                return _des_config;
            }
            set
            {
                if (_des_config != value)

                { _des_config = value; OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Config")); }

            }
        }

        private string _coUsuario;
        [DatabaseColumnAttribute("Co_Usuario", ColumnDomain.String, Size = 6, Nullable = true)]
        public string Co_Usuario
        {
            get { return _coUsuario; }
            set
            {
                if (_coUsuario == value) return;
                _coUsuario = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Usuario"));
            }
        }

        private string _coMapa;
        [DatabaseColumnAttribute("Co_Mapa", ColumnDomain.String, Size = 6, Nullable = true)]
        public string Co_Mapa
        {
            get { return _coMapa; }
            set
            {
                if (_coMapa == value) return;
                _coMapa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        private List<IConfigProcesoBO> _lista;
        /// <summary>
        /// A plain list holder: listeners receive no PropertyChanged when the list reference is
        /// replaced, and changes to the items inside the list raise nothing here.
        /// </summary>
        public List<IConfigProcesoBO> ListaControles
        {
            get { return _lista; }
            set
            {
                // Lists are compared by reference, so assigning a different list with the same
                // items still replaces the stored one.
                if (_lista == value) return;
                _lista = value;
            }
        }

        private List<IConfigGridBO> _listaGrid;
        /// <summary>
        /// Behaves like ListaControles: it has no column attribute and raises no notification.
        /// </summary>
        public List<IConfigGridBO> ListaGrid
        {
            get { return _listaGrid; }
            set
            {
                if (_listaGrid == value) return;
                _listaGrid = value;
            }
        }

        private string _xmlData;
        /// <summary>
        /// A nullable VarChar column with no Size given, unlike the fixed-size String columns
        /// above.
        /// </summary>
        [DatabaseColumnAttribute("Xml_Data", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Data
        {
            get
            {
                return _xmlData;
            }
            set
            {
                {
                    if (_xmlData == value) return;
                    _xmlData = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Data"));
                }
            }
        }

        private string _xmlReglas;
        [DatabaseColumnAttribute("Xml_Reglas", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Reglas
        {
            get { return _xmlReglas; }
            set
            {
                {
                    if (_xmlReglas == value) return;
                    _xmlReglas = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Reglas"));
                }
            }
        }

        private string _cantidad;
        /// <summary>
        /// Cantidad, Almacen and Moneda have no DatabaseColumnAttribute, unlike the properties
        /// above, but they raise PropertyChanged the same way.
        /// </summary>
        public string Cantidad
        {
            get { return _cantidad; }
            set
            {
                {
                    if (_cantidad == value) return;
                    _cantidad = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cantidad"));
                }
            }
        }

        private string _almacen;
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                {
                    if (_almacen == value) return;
                    _almacen = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Almacen"));
                }
            }
        }

        private string _moneda;
        public string Moneda
        {
            get { return _moneda; }
            set
            {
                {
                    if (_moneda == value) return;
                    _moneda = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Moneda"));
                }
            }
        }


        #endregion
    }




}
