/*
 * Holds one quote-configuration record for a client as a serializable business object, and its
 * attributes map it to the saConfigCotizacionCliente table. Most properties follow one pattern: a
 * private field, plus a setter that compares the new value to the stored one and raises
 * PropertyChanged only when they differ. The two list properties are the exception and raise no
 * event at all. Column names, domains, sizes, nullability, key flags and CRUD values are declared
 * on the class and its properties through DatabaseTable and DatabaseColumn attributes, and the
 * TablaBO base class supplies OnPropertyChanged.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// ConfigCotizacionClienteBO
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saConfigCotizacionCliente")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size=6, CRUD = 16)]
    public class ConfigCotizacionClienteBO : TablaBO , IConfigCotizacionClienteBO
    {
        /// <summary>
        /// These fields start as null, and only the parameterless constructor replaces six of them
        /// with empty strings.
        /// </summary>
        private string _pk_co_config;
        private string _des_config;
        private string _coUsuario;
        private string _coMapa;
        /// <summary>
        /// Both lists are held by reference, so a caller that later changes a list it assigned also
        /// changes what this object exposes.
        /// </summary>
        private List<IConfigProcesoBO> _lista;
        private List<IConfigGridBO> _listaGrid;
        private string _xmlData;
        private string _xmlReglas;

        public ConfigCotizacionClienteBO()
        {
            // Each assignment goes through its setter, and because null differs from the empty
            // string, each of these six lines raises a PropertyChanged event during construction.
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        public ConfigCotizacionClienteBO(IPKConfigCotizacionClienteBO objPk_ConfigCotizacionClienteBO)
        {
            // This constructor passes the key object to the base class helper and skips the
            // empty-string setup above, so any field that call does not set stays null.
            base.ActualizarObjetoBaseDesdeObjeto<IPKConfigCotizacionClienteBO>(objPk_ConfigCotizacionClienteBO);
        }

        /// <summary>
        /// One property carries two column mappings: Co_Config as the key, and Co_ConfigOri, also a
        /// key but flagged GetObjectOld, each with its own CRUD value.
        /// </summary>
        [DatabaseColumnAttribute("Co_Config", ColumnDomain.Char, Size=8, IsPk = true, CRUD = 7)]
        [DatabaseColumnAttribute("Co_ConfigOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // String inequality in C# compares text, not references, so assigning equal text
                // writes nothing and raises no event; null and the empty string still count as
                // different.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }

        /// <summary>
        /// Marked as the record's description column, with a limit of 60 characters and null
        /// allowed.
        /// </summary>
        [DatabaseColumnAttribute("Des_Config", ColumnDomain.Char, Size = 60, Nullable = true, IsDescripcion=true)]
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

        [DatabaseColumn("Co_Usuario", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Usuario
        {
            get { return _coUsuario; }
            set
            {
                // This early-return form behaves the same as the nested if used by the first two
                // properties.
                if (_coUsuario == value) return;
                _coUsuario = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Usuario"));
            }
        }

        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Mapa
        {
            get { return _coMapa; }
            set
            {
                if (_coMapa == value) return;
                _coMapa = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        /// <summary>
        /// The setter compares list references only, raises no PropertyChanged, and the property
        /// has no column attribute, so adding or removing items is never signalled.
        /// </summary>
        public List<IConfigProcesoBO> ListaControles
        {
            get { return _lista; }
            set
            {
                if (_lista == value) return;
                _lista = value;
            }
        }

        /// <summary>
        /// Declared with the Xml domain and no Size, unlike the fixed-size Char columns above;
        /// Xml_Reglas below is declared the same way.
        /// </summary>
        [DatabaseColumn("Xml_Data", ColumnDomain.Xml, Nullable = true)]
        public string Xml_Data
        {
            get { return _xmlData; }
            set
            {
                if (_xmlData == value) return;
                _xmlData = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Xml_Data"));
            }
        }
        [DatabaseColumn("Xml_Reglas", ColumnDomain.Xml, Nullable = true)]
        public string Xml_Reglas
        {
            get { return _xmlReglas; }
            set
            {
                if (_xmlReglas == value) return;
                _xmlReglas = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Xml_Reglas"));
            }
        }

        /// <summary>
        /// Neither this property nor any after it has a column attribute in this class, and no
        /// constructor initializes their fields, so they read null until assigned.
        /// </summary>
        private string _codigo;
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo == value) return;
                _codigo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Codigo"));
            }
        }

        private string _coIngr;
        public string CoIngr
        {
            get { return _coIngr; }
            set
            {
                if (_coIngr == value) return;
                _coIngr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CoIngr"));
            }
        }

        /// <summary>
        /// Like ListaControles, this compares references only and raises no event.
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

        private string _moneda;
        public string Moneda
        {
            get { return _moneda; }
            set
            {
                if (_moneda == value) return;
                _moneda = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Moneda"));
            }
        }

        private string _almacen;
        public string Almacen
        {
            get { return _almacen; }
            set
            {
                if (_almacen == value) return;
                _almacen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Almacen"));
            }
        }

        private string _cantidad;
        /// <summary>
        /// The quantity is kept as text, and the setter neither parses nor checks it, so any
        /// string, including empty or non-numeric, is accepted.
        /// </summary>
        public string Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad == value) return;
                _cantidad = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));
            }
        }

        private string _coTransporte;
        /// <summary>
        /// The event is raised with the property's name, Co_Trasporte, not the field's spelling, so
        /// listeners filtering by name must use Co_Trasporte.
        /// </summary>
        public string Co_Trasporte
        {
            get { return _coTransporte; }
            set
            {
                if (_coTransporte == value) return;
                _coTransporte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Trasporte"));
            }
        }

        private string _coCondicion;
        public string Co_Condicion
        {
            get { return _coCondicion; }
            set
            {
                if (_coCondicion == value) return;
                _coCondicion = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Condicion"));
            }
        }

        private string _coVendedor;
        public string Co_Vendedor
        {
            get { return _coVendedor; }
            set
            {
                if (_coVendedor == value) return;
                _coVendedor = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Vendedor"));
            }
        }

        private string _coCliente;
        public string Co_Cliente
        {
            get { return _coCliente; }
            set
            {
                if (_coCliente == value) return;
                _coCliente = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Cliente"));
            }
        }

        private string _coSucur;
        public string Co_Sucur
        {
            get { return _coSucur; }
            set
            {
                if (_coSucur == value) return;
                _coSucur = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Sucur"));
            }
        }

        private string _serie;
        /// <summary>
        /// The property name Co_Serie differs from its field _serie, and the event uses the
        /// property name.
        /// </summary>
        public string Co_Serie
        {
            get { return _serie; }
            set
            {
                if (_serie == value) return;
                _serie = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Serie"));
            }
        }

        private string _nroControl;
        public string Nro_Control
        {
            get { return _nroControl; }
            set
            {
                if (_nroControl == value) return;
                _nroControl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nro_Control"));
            }
        }

        private string _reporte;
        /// <summary>
        /// The last property follows the same compare, store and notify pattern as the ones above
        /// it.
        /// </summary>
        public string Reporte
        {
            get { return _reporte; }
            set
            {
                if (_reporte == value) return;
                _reporte = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Reporte"));
            }
        }

    }
}
