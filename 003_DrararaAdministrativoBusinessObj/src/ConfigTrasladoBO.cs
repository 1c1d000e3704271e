/*
 * Holds one row of table saConfigTraslado, described to the TablaBO base through DatabaseColumn
 * attributes. The row has a six-character code as primary key, a description, user and map codes,
 * and two XML text columns. Three more strings, Alm_Orig, Alm_Temp and Alm_Dest, raise
 * PropertyChanged like the mapped properties but carry no column attribute. ListaControles holds a
 * list of IConfigProcesoBO objects and has neither an attribute nor a notification. Each notifying
 * setter compares first and fires only when the value changes.
 */
using System;
using System.Collections.Generic;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saConfigTraslado")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class ConfigTrasladoBO : TablaBO, IConfigTrasladoBO, IPKConfigTrasladoBO
    {
        #region Atributos
        private string _pk_co_config;
        private string _des_config;
        private string _coUsuario;
        private string _coMapa;
        private List<IConfigProcesoBO> _lista;
        private string _xmlData;
        private string _xmlReglas;
        private string _almOrig;
        private string _almTemp;
        private string _almDest;
        #endregion
        #region Constructores
        public ConfigTrasladoBO()
        {
            // Going through the setters instead of the fields means each of these six writes
            // raises PropertyChanged, because string.Empty differs from the initial null. The Alm
            // properties and ListaControles are left null.
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        public ConfigTrasladoBO(IPKConfigTrasladoBO objPk_ConfigTrasladoBO)
        {

        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Co_Config is the key for create, search and update. Co_ConfigOri is flagged GetObjectOld
        /// and serves update and delete, so the stored row can be matched by its previous code
        /// after Pk_Co_Config changes. Unlike the row-owning header objects, no BuscarRenglones
        /// flag is set.
        /// </summary>
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // C# string inequality compares by value, so assigning an equal string with a
                // different reference raises no event.
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }

        /// <summary>
        /// IsDescripcion tags this column as the record's description, and Nullable lets the stored
        /// value be null.
        /// </summary>
        [DatabaseColumn("Des_Config", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Config
        {
            get { return _des_config; }
            set
            {
                if (_des_config != value)
                {
                    _des_config = value;
                    base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Config"));
                }
            }
        }

        [DatabaseColumn("Co_Usuario", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Usuario 
        {
            get { return _coUsuario; }
            set
            {
                // This is the same guard as above, written as an early return.
                if (_coUsuario == value) return;
                _coUsuario = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Usuario"));
            }
        }

        [DatabaseColumn("Co_Mapa", ColumnDomain.VarChar, Size = 6, Nullable = true)]
        public string Co_Mapa 
        {
            get { return _coMapa; }
            set
            {
                if (_coMapa == value) return;
                _coMapa = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        /// <summary>
        /// The equality test compares list references, so a different list with the same items
        /// still replaces the field, and no listener is told of it.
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
        /// This column is declared with the Xml domain and no Size, unlike the VarChar columns. The
        /// default constructor starts it as an empty string rather than null.
        /// </summary>
        [DatabaseColumn("Xml_Data", ColumnDomain.Xml, Nullable = true)]
        public string Xml_Data 
        {
            get { return _xmlData; }
            set
            {
                if (_xmlData == value) return;
                _xmlData = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Data"));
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
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Reglas"));
            }
        }

        /// <summary>
        /// Alm_Orig, Alm_Temp and Alm_Dest notify listeners on change but carry no DatabaseColumn
        /// attribute, unlike the columns above.
        /// </summary>
        public string Alm_Orig 
        {
            get { return _almOrig; }
            set
            {
                if (_almOrig == value) return;
                _almOrig = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Alm_Orig"));
            }
        }

        public string Alm_Temp
        {
            get { return _almTemp; }
            set
            {
                if (_almTemp == value) return;
                _almTemp = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Alm_Temp"));
            }
        }

        /// <summary>
        /// This is the last of the three non-column strings. None of them gets a default value, so
        /// all three start as null.
        /// </summary>
        public string Alm_Dest 
        {
            get { return _almDest; }
            set
            {
                if (_almDest == value) return;
                _almDest = value;
                base.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Alm_Dest"));
            }
        }
        #endregion
    }
}
