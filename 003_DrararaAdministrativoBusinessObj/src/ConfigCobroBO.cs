/*
 * Represents one row of the saConfigCobro table as a business object that reports its own changes.
 * Each mapped property carries DatabaseColumn attributes that tie it to a column and to the CRUD
 * operations it takes part in. Each setter raises OnPropertyChanged only when the new value
 * differs from the stored one. The object also carries lists of IConfigProcesoBO and IConfigGridBO
 * entries and three strings, Moneda, Cliente and Vendedor, that have no column attribute. The
 * parameterless constructor gives every mapped string a non-null value.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The type-level attribute declares a six-character VarChar column named Campo, used only for
    /// the ProximoCodigo operation. It is separate from the columns declared on the properties
    /// below.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saConfigCobro")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class ConfigCobroBO : TablaBO, IConfigCobroBO
    {
        public ConfigCobroBO()
        {
            // The backing fields start as null, so each of these string.Empty assignments passes
            // its setter's inequality check. Each one therefore raises PropertyChanged while the
            // object is still being built.
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        public ConfigCobroBO(IPKConfigCobroBO objPk_ConfigCobroBO) { }

        #region Propiedades
        private string _pk_co_config;
        /// <summary>
        /// The key is mapped twice. As Co_Config it takes part in create, search and update. As
        /// Co_ConfigOri, flagged GetObjectOld, it takes part in update and delete, so an update
        /// involves both columns.
        /// </summary>
        [DatabaseColumn("Co_Config", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Config
        {
            set
            {
                // C# compares strings by value, so assigning an equal string from any source
                // counts as no change and raises no event.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config")); // Cuando se cambia el codigo porque el objeto esta nuevo
                }
            }
            get
            {
                return _pk_co_config;
            }
        }

        private string _des_config;
        /// <summary>
        /// This is the only column here flagged IsDescripcion. It allows nulls and holds up to 60
        /// characters.
        /// </summary>
        [DatabaseColumn("Des_Config", ColumnDomain.Char, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Config
        {
            set
            {
                if (_des_config != value)
                {
                    _des_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Config"));
                }
            }
            get
            {
                return _des_config;
            }
        }

        private string _coUsuario;
        [DatabaseColumn("Co_Usuario", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Usuario
        {
            get { return _coUsuario; }
            set
            {
                if (_coUsuario == value)
                    return;

                _coUsuario = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Usuario"));
            }
        }

        private string _coMapa;
        /// <summary>
        /// Dice la forma en que se levantara el cobro (en que forma adaptara la pantalla)
        /// </summary>
        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 6, Nullable = true)]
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

        private List<IConfigProcesoBO> _lista;
        public List<IConfigProcesoBO> ListaControles
        {
            get { return _lista; }
            set
            {
                // Lists are compared by reference, so assigning the same instance again is
                // ignored. Neither a new list nor edits to its contents raise PropertyChanged.
                if (_lista == value)
                    return;

                _lista = value;
            }
        }

        private List<IConfigGridBO> _listaGrid;
        public List<IConfigGridBO> ListaGrid
        {
            get { return _listaGrid; }
            set
            {
                if (_listaGrid == value)
                    return;

                _listaGrid = value;
            }
        }


        private string _xmlData;
        /// <summary>
        /// It is declared with the Xml domain and no Size, unlike the fixed-width Char columns
        /// above.
        /// </summary>
        [DatabaseColumn("Xml_Data", ColumnDomain.Xml, Nullable = true)]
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

        private string _xmlReglas;
        [DatabaseColumn("Xml_Reglas", ColumnDomain.Xml, Nullable = true)]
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
        /// Moneda, Cliente and Vendedor have no column attribute and are not set by the
        /// constructor. Unlike the mapped strings, they start as null.
        /// </summary>
        private string _moneda;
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

        private string _cliente;
        public string Cliente
        {
            get { return _cliente; }
            set
            {
                if (_cliente == value)
                    return;

                _cliente = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cliente"));
            }
        }

        private string _vendedor;
        public string Vendedor
        {
            get { return _vendedor; }
            set
            {
                if (_vendedor == value)
                    return;

                _vendedor = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Vendedor"));
            }
        }
        #endregion
    }
}
