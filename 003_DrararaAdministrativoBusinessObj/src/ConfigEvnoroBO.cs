/*
 * Holds one saConfigEvnoro configuration record. The key, description, user code, map code and two
 * XML text columns are mapped through attributes for the TablaBO base. Two lists of control and
 * grid settings and twenty-two further string settings carry no column attribute. Every string
 * setter compares with ==, stores only on a change, and raises PropertyChanged under the
 * property's own name, while the two list setters store silently. The parameterless constructor
 * seeds the six mapped strings through their setters, and the key-object constructor leaves
 * seeding to the base helper.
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
    /// Maps to saConfigEvnoro and holds settings for the tax-authority forms. The class-level
    /// "Campo" column uses Texto here, where the sister config class uses Caracter.
    /// </summary>
    [DatabaseTable("saConfigEvnoro")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = 16)]
    [Serializable]
    public class ConfigEvnoroBO : TablaBO, IConfigEvnoroBO
    {
        private string _pk_co_config;
        private string _des_config;
        private string _coUsuario;
        private string _coMapa;
        private List<IConfigProcesoBO> _lista;        
        private List<IConfigGridBO> _listaGrid;
        private string _xmlData;
        private string _xmlReglas;

        private string _moneda;
        private string _nombre;
        private string _direccion;
        private string _planilla;
        private string _nombreITF;
        private string _rif;
        private string _nroplanilla;
        private string _codigoNfr;
        private string _fechaDoc;
        private string _nroRegistro;
        private string _montoImponible;
        private string _nroRemision;
        private string _nroOriginal;
        private string _fechaRegistro;
        private string _nroFisico;
        private string _nroControl;
        private string _codigoIngr;
        private string _folio;
        private string _publicar;
        private string _pre_impreso;
        private string _reporte;
        private string _nroCheque;
  
        //CONSTRUCTORES
        public ConfigEvnoroBO()
        {
            // Assigning through the setters makes each of these six lines raise PropertyChanged
            // once, because the fields start null and null differs from string.Empty. The lists
            // and the twenty-two unmapped strings stay null.
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }

        public ConfigEvnoroBO(IPKConfigEvnoroBO objPk_ConfigEvnoroBO)
        {
            // This does not chain to this(), so any field the base helper does not set stays null,
            // including Des_Config and both XML strings.
            base.ActualizarObjetoBaseDesdeObjeto(objPk_ConfigEvnoroBO);
        }
        //PROPIEDADES

        [DatabaseColumn("Co_ConfigOri", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Actualizar | Eliminar, GetObjectOld = true)]
        [DatabaseColumn("Co_Config", ColumnDomain.VarChar, Size = 8, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Config
        {
            get { return _pk_co_config; }
            set
            {
                // String != compares contents, so assigning an equal string built elsewhere stores
                // nothing and raises nothing.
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
                // Null and string.Empty count as different values here, so setting null over the
                // constructor's empty string does notify.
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
                // The comparison is by reference, so reassigning the same List after editing it in
                // place is ignored. Neither list setter raises PropertyChanged, so bindings cannot
                // learn of a new list from these.
                if (_lista == value)
                    return; 
                _lista = value;
            }
        }


        /// <summary>
        /// Xml_Data and Xml_Reglas are the only mapped columns here declared without a Size.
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
        /// Follows the same reference-compare, no-notify rule as ListaControles.
        /// </summary>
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

        /// <summary>
        /// From here on no property has a DatabaseColumn attribute. This one is backed by _moneda
        /// but notifies as MonedaBase, and bindings depend on the event string matching the
        /// property name, not the field name.
        /// </summary>
        public string MonedaBase
        {
            get { return _moneda; }
            set
            {
                if (_moneda == value)
                    return;
                _moneda = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MonedaBase"));
            }
        }

        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (_nombre == value)
                    return;
                _nombre = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Nombre"));
            }
        }

        public string Rif
        {
            get { return _rif; }
            set
            {
                if (_rif == value)
                    return;
                _rif = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Rif"));
            }
        }

        /// <summary>
        /// FechaDoc and FechaReg are plain strings, so no date parsing, range check or format rule
        /// is applied when they are set.
        /// </summary>
        public string FechaDoc
        {
            get { return _fechaDoc; }
            set
            {
                if (_fechaDoc == value)
                    return;
                _fechaDoc = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FechaDoc"));
            }
        }

        /// <summary>
        /// The backing field is _fechaRegistro while the property and its event are FechaReg.
        /// Renaming the field is harmless, but renaming the property means changing the event
        /// string with it.
        /// </summary>
        public string FechaReg
        {
            get { return _fechaRegistro; }
            set
            {
                if (_fechaRegistro == value)
                    return;
                _fechaRegistro = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FechaReg"));
            }
        }

        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion == value)
                    return;
                _direccion = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Direccion"));
            }
        }

        public string Planilla
        {
            get { return _planilla; }
            set
            {
                if (_planilla == value)
                    return;
                _planilla = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Planilla"));
            }
        }

        public string CodigoNfr
        {
            get { return _codigoNfr; }
            set
            {
                if (_codigoNfr == value)
                    return;
                _codigoNfr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CodigoNfr"));
            }
        }

        public string NroRegistro
        {
            get { return _nroRegistro; }
            set
            {
                if (_nroRegistro == value)
                    return;
                _nroRegistro = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NroRegistro"));
            }
        }

        public string NroRemision
        {
            get { return _nroRemision; }
            set
            {
                if (_nroRemision == value)
                    return; 
                _nroRemision = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NroRemision"));
            }
        }

        public string NroOriginal
        {
            get { return _nroOriginal; }
            set
            {
                if (_nroOriginal == value)
                    return;
                _nroOriginal = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NroOriginal"));
            }
        }

        public string NroFisico
        {
            get { return _nroFisico; }
            set
            {
                if (_nroFisico == value)
                    return;
                _nroFisico = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NroFisico"));
            }
        }

        public string NroControl
        {
            get { return _nroControl; }
            set
            {
                if (_nroControl == value)
                    return;
                _nroControl = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NroControl"));
            }
        }

        /// <summary>
        /// MontoImponible is held as a string, not a decimal, so any numeric conversion happens in
        /// the code that reads it.
        /// </summary>
        public string MontoImponible
        {
            get { return _montoImponible; }
            set
            {
                if (_montoImponible == value)
                    return;
                _montoImponible = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MontoImponible"));
            }
        }

        public string CodigoIngr
        {
            get { return _codigoIngr; }
            set
            {
                if (_codigoIngr == value)
                    return;
                _codigoIngr = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CodigoIngr"));
            }
        }

        public string Folio
        {
            get { return _folio; }
            set
            {
                if (_folio == value)
                    return;
                _folio = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Folio"));
            }
        }

        public string NombreITF
        {
            get { return _nombreITF; }
            set
            {
                if (_nombreITF == value)
                    return;
                _nombreITF = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NombreITF"));
            }
        }

        /// <summary>
        /// The field is spelled _nroplanilla in lower case, and the event uses the property name
        /// NroPlanilla.
        /// </summary>
        public string NroPlanilla
        {
            get { return _nroplanilla; }
            set
            {
                if (_nroplanilla == value)
                    return;
                _nroplanilla = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NroPlanilla"));
            }
        }

        public string Publicar
        {
            get { return _publicar; }
            set
            {
                if (_publicar == value)
                    return;
                _publicar = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Publicar"));
            }
        }

        /// <summary>
        /// The underscore in Pre_Impreso is part of both the property name and its event string.
        /// </summary>
        public string Pre_Impreso
        {
            get { return _pre_impreso; }
            set
            {
                if (_pre_impreso == value)
                    return;
                _pre_impreso = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pre_Impreso"));
            }
        }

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

        /// <summary>
        /// This is the last of the twenty-two unmapped settings. Another one would follow the same
        /// steps: compare with ==, store, then raise PropertyChanged with the exact property name.
        /// </summary>
        public string NroCheque
        {
            get { return _nroCheque; }
            set
            {
                if (_nroCheque == value)
                    return;
                _nroCheque = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NroCheque"));
            }
        }


    }

    
}
