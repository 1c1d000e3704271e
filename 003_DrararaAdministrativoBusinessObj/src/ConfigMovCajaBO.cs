/*
 * Describes one row of the saConfigMovCaja table as a bindable object: a key, a description, user
 * and map codes, and two XML columns, each mapped through DatabaseColumnAttribute. A list of
 * process settings and four unmapped strings, Codigo, CoIngr, CoBan and CoTarj, are held in memory
 * alongside them. Every setter except ListaControles raises PropertyChanged, and only when the new
 * value differs from the stored one.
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
    // Tabla de la base de datos
    [DatabaseTableAttribute("saConfigMovCaja")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = 16)]
    public class ConfigMovCajaBO : Drarara.Base.BusinessObjects.TablaBO, IConfigMovCajaBO
    {
        #region Constructor
        public ConfigMovCajaBO()
            : base()
        {
            // Assigns the backing fields directly, so, unlike going through the properties, no
            // PropertyChanged fires during construction; Codigo, CoIngr, CoBan and CoTarj start as
            // null.
            _pkCoConfig = string.Empty;
            _desConfig = string.Empty;
            _coUsuario = string.Empty;
            _coMapa = string.Empty;
            // Leaves the process list absent until a caller assigns one.
            _lista = null;
            _xmlData = string.Empty;
            _xmlReglas = string.Empty;
        }

        public ConfigMovCajaBO(IPKConfigMovCajaBO pk)
        {
            // Fills the object from the key object through the base class; the fields are not
            // defaulted first, so any string that call does not set stays null.
            base.ActualizarObjetoBaseDesdeObjeto(pk);
        }
        #endregion

        #region Propiedades

        private string _pkCoConfig;

        /// <summary>
        /// The key columns here are 8 characters wide, while the user and map codes below are 6;
        /// the key is mapped both as Co_ConfigOri, marked GetObjectOld, and as Co_Config.
        /// </summary>
        [DatabaseColumnAttribute("Co_ConfigOri", ColumnDomain.String, Size = 8, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumnAttribute("Co_Config", ColumnDomain.String, Size = 8, IsPk = true, CRUD = 7)]
        public string PkCoConfig
        {
            get { return _pkCoConfig; }
            set
            {
                if (_pkCoConfig == value) return;
                _pkCoConfig = value;
                // The event name matches the property name, so listeners that filter by name must
                // use PkCoConfig and not the underscored spelling used in ConfigAjusteBO.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PkCoConfig"));
            }
        }

        private string _desConfig;
        [DatabaseColumnAttribute("Des_Config", ColumnDomain.String, Size = 60, Nullable = true, IsDescripcion = true)]
        public string DesConfig
        {
            get { return _desConfig; }
            set
            {
                if (_desConfig == value) return;
                _desConfig = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("DesConfig"));
            }
        }

        private string _coUsuario;
        [DatabaseColumnAttribute("Co_Usuario", ColumnDomain.String, Size = 6, Nullable = true)]
        public string CoUsuario
        {
            get { return _coUsuario; }
            set
            {
                if (_coUsuario == value) return;
                _coUsuario = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoUsuario"));
            }
        }

        private string _coMapa;
        [DatabaseColumnAttribute("Co_Mapa", ColumnDomain.String, Size = 6, Nullable = true)]
        public string CoMapa
        {
            get { return _coMapa; }
            set
            {
                if (_coMapa == value) return;
                _coMapa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoMapa"));
            }
        }

        private List<IConfigProcesoBO> _lista;
        /// <summary>
        /// The setter raises no PropertyChanged and compares lists by reference, so replacing the
        /// list is invisible to listeners.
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

        private string _xmlData;
        [DatabaseColumnAttribute("Xml_Data", ColumnDomain.VarChar, Nullable = true)]
        public string XmlData
        {
            get { return _xmlData; }
            set
            {
                {
                    if (_xmlData == value) return;
                    _xmlData = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("XmlData"));
                }
            }
        }

        private string _xmlReglas;
        [DatabaseColumnAttribute("Xml_Reglas", ColumnDomain.VarChar, Nullable = true)]
        public string XmlReglas
        {
            get { return _xmlReglas; }
            set
            {
                {
                    if (_xmlReglas == value) return;
                    _xmlReglas = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("XmlReglas"));
                }
            }
        }

        //------- propiedades temporales
        private string _codigo;
        /// <summary>
        /// None of these four has a DatabaseColumnAttribute; each still raises PropertyChanged only
        /// on a real change, like the mapped properties.
        /// </summary>
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo == value) return;
                _codigo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo"));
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
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoIngr"));
            }
        }

        private string _coBan;
        public string CoBan
        {
            get { return _coBan; }
            set
            {
                if (_coBan == value) return;
                _coBan = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoBan"));
            }
        }

        private string _coTarj;
        public string CoTarj
        {
            get { return _coTarj; }
            set
            {
                if (_coTarj == value) return;
                _coTarj = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoTarj"));
            }
        }

        #endregion
    }
}
