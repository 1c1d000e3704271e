/*
 * Holds one row of the saConfigMovBanco table as a serializable TablaBO. DatabaseColumn attributes
 * map its key, its description, two codes and two XML text columns. Setters store a value and call
 * the inherited OnPropertyChanged only when it differs from the current one. ListaControles,
 * Codigo and CoIngr carry no column attribute, and ListaControles raises no change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// The class-level Campo mapping carries only the ProximoCodigo flag, here with a Char size of
    /// 6.
    /// </summary>
    [DatabaseTable("saConfigMovBanco")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    [Serializable]
    public class ConfigMovBancoBO : TablaBO, IConfigMovBancoBO
    {
        #region ---- Variables Miembro ----

        private string _pk_co_config;

        private string _des_config;
        private string _coUsuario;
        private string _coMapa;
        private List<IConfigProcesoBO> _lista;
        
        private string _xmlData;
        private string _xmlReglas;
        private string _codigo;

        private string _coIngr;

        #endregion

        #region ---- Constructores ----

        /// <summary>
        /// Assigns through the properties, not the fields. Each field starts null, so each of these
        /// six assignments differs from the current value and raises PropertyChanged during
        /// construction. _lista, _codigo and _coIngr are not set and stay null.
        /// </summary>
        public ConfigMovBancoBO()
        {
            Pk_Co_Config = string.Empty;

            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        /// <summary>
        /// Passes the key object to the base method ActualizarObjetoBaseDesdeObjeto. It does not
        /// assign the empty-string defaults that the parameterless constructor sets.
        /// </summary>
        public ConfigMovBancoBO(IPKConfigMovBancoBO objPk_ConfigMovBancoBO)
        {
            ActualizarObjetoBaseDesdeObjeto(objPk_ConfigMovBancoBO);
        }




        #endregion

        #region ---- Propiedades ----

        
        /// <summary>
        /// The same key is mapped twice. Co_ConfigOri carries the value held before editing and is
        /// used for update and delete, so an update can change the code itself. Co_Config is used
        /// for create, read and update.
        /// </summary>
        [DatabaseColumn("Co_ConfigOri", ColumnDomain.String, Size = 8, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("Co_Config", ColumnDomain.String, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }


        /// <summary>
        /// Des_Config is the only column in this class marked IsDescripcion = true.
        /// </summary>
        [DatabaseColumn("Des_Config", ColumnDomain.String, Size = 60, Nullable = true, IsDescripcion = true)]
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

        [DatabaseColumn("Co_Usuario", ColumnDomain.String, Size = 6, Nullable = true)]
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

        [DatabaseColumn("Co_Mapa", ColumnDomain.String, Size = 6, Nullable = true)]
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

        /// <summary>
        /// The setter compares list references, so passing the same list object does nothing.
        /// Adding or removing items inside the list raises no event, and neither does replacing the
        /// reference.
        /// </summary>
        public List<IConfigProcesoBO> ListaControles
        {
            get { return _lista; }
            set
            {
                if (_lista == value)
                    return;

                _lista = value;
            }
        }

        /// <summary>
        /// Both XML columns are held as plain strings with ColumnDomain.Xml. The setter compares
        /// the text, not parsed XML, so a change in whitespace alone counts as a change.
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
        /// Codigo and CoIngr have no DatabaseColumn attribute, so they are not among this class's
        /// mapped columns, yet they notify listeners like the mapped ones.
        /// </summary>
        public string Codigo
        {
            get
            {
                return _codigo;
            }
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
            set {
                if (_coIngr == value)
                    return;
                
                _coIngr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CoIngr"));
            }
        }

        #endregion
    }
}
