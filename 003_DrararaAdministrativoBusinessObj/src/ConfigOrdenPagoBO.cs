/*
 * Holds one configuration record mapped to table saConfigOrdenPago, keyed by Co_Config, with a
 * class-level Campo column declared for ProximoCodigo. Only Pk_Co_Config, Des_Config, Co_Usuario,
 * Co_Mapa, Xml_Data and Xml_Reglas carry column attributes. The two lists, the boolean switches
 * and the other string settings have no column attribute. String properties raise property-changed
 * notifications on a real change, while the boolean flags and the lists store silently, so views
 * bound to those see no update when code changes them.
 */
#region Using

using System;
using System.Collections.Generic;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Derives from TablaBO and implements both the full and the key interface, so an instance can
    /// be passed wherever an IPKConfigOrdenPagoBO is expected.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saConfigOrdenPago")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.String, Size = 6, CRUD = ProximoCodigo)]
    public class ConfigOrdenPagoBO : TablaBO, IConfigOrdenPagoBO, IPKConfigOrdenPagoBO
    {
        #region Properties

        /// <summary>
        /// _lista and _listaGrid start null in every constructor, so code that enumerates
        /// ListaControles or ListaGrid must assign a list first.
        /// </summary>
        private string _pk_co_config;
        private string _des_config;
        private string _coUsuario;
        private string _coMapa;
        private List<IConfigProcesoBO> _lista;
        private List<IConfigGridBO> _listaGrid;
        private string _xmlData;
        private string _xmlReglas;

        /// <summary>
        /// The boolean switches through _lotesVencidos default to false and are set only through
        /// their properties.
        /// </summary>
        private bool _numero;
        private bool _descripcion;
        private bool _fechaRegistro;
        private bool _fechaEntrada;
        private bool _fechaConfirmacion;
        private bool _confirmacion;
        private bool _reversar;
        private bool _serialesSalida;
        private bool _anular;
        private bool _reactivar;
        private bool _consultarCostos;
        private bool _distribuir;
        private bool _permitirStockNeg;
        private bool _mensajeStockNeg;
        private bool _lotesVencidos;
        /// <summary>
        /// String settings from _almOrig to _montoH start null because no constructor assigns them;
        /// only the six mapped strings are set to empty.
        /// </summary>
        private string _almOrig;
        private string _almTemp;
        private string _almDest;
        private string _codigo;
        private string _coIngr;
        private string _coBeneficiario;
        private string _cuentaBanco;
        private string _coIslr;
        private string _montoD;
        private string _montoH;

        #endregion

        #region Constructores

        /// <summary>
        /// Assigns through the properties, so each of the six raises one property-changed
        /// notification, since null to empty counts as a change. Everything else keeps its default
        /// of null or false.
        /// </summary>
        public ConfigOrdenPagoBO()
        {
            Pk_Co_Config = string.Empty;
            Des_Config = string.Empty;
            Co_Usuario = string.Empty;
            Co_Mapa = string.Empty;
            Xml_Data = string.Empty;
            Xml_Reglas = string.Empty;
        }
        
        public ConfigOrdenPagoBO(IPKConfigOrdenPagoBO objPk_ConfigOrdenPagoBO)
        {
        }

        #endregion

        #region Implementación de Propiedades de la Interfaz

        /// <summary>
        /// One key, two columns: Co_Config for create, search and update, and Co_ConfigOri, flagged
        /// GetObjectOld, for update and delete.
        /// </summary>
        [DatabaseColumnAttribute("Co_Config", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("Co_ConfigOri", ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Config
        {
            get
            {
                return _pk_co_config;
            }
            set
            {
                if (_pk_co_config != value)
                {
                    _pk_co_config = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Config"));
                }
            }
        }

        /// <summary>
        /// Nullable, up to 60 characters, and the only column here flagged IsDescripcion.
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
                {
                    _des_config = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Config"));
                }
            }
        }
        
        /// <summary>
        /// Co_Usuario and Co_Mapa are nullable 6-character columns. The default constructor still
        /// sets them to empty, so a new record holds empty strings rather than null.
        /// </summary>
        [DatabaseColumnAttribute("Co_Usuario", ColumnDomain.String, Size = 6, Nullable = true)]
        public string Co_Usuario
        {
            get => _coUsuario;
            set
            {
                if (_coUsuario == value)
                    return;
                _coUsuario = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Usuario"));
            }
        }

        [DatabaseColumnAttribute("Co_Mapa", ColumnDomain.String, Size = 6, Nullable = true)]
        public string Co_Mapa
        {
            get => _coMapa;
            set
            {
                if (_coMapa == value)
                    return;
                _coMapa = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Mapa"));
            }
        }

        /// <summary>
        /// Reference comparison only: assigning a different list with the same items replaces it.
        /// Neither this setter nor changes made inside the list raise any notification.
        /// </summary>
        public List<IConfigProcesoBO> ListaControles
        {
            get => _lista;
            set
            {
                if (_lista == value)
                    return;
                _lista = value;
            }
        }

        /// <summary>
        /// Xml_Data and Xml_Reglas are VarChar columns with no Size, while every other string
        /// column here declares one.
        /// </summary>
        [DatabaseColumnAttribute("Xml_Data", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Data
        {
            get => _xmlData;
            set
            {
                if (_xmlData == value)
                    return;
                _xmlData = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Data"));
            }
        }

        [DatabaseColumnAttribute("Xml_Reglas", ColumnDomain.VarChar, Nullable = true)]
        public string Xml_Reglas
        {
            get => _xmlReglas;
            set
            {
                if (_xmlReglas == value)
                    return;
                _xmlReglas = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Xml_Reglas"));
            }
        }

        /// <summary>
        /// Same reference-only, silent setter as ListaControles, and likewise not mapped to a
        /// column.
        /// </summary>
        public List<IConfigGridBO> ListaGrid
        {
            get => _listaGrid;
            set
            {
                if (_listaGrid == value)
                    return;
                _listaGrid = value;
            }
        }
        /// <summary>
        /// The boolean flags from Numero through LotesVencidos share one pattern: an equal value is
        /// skipped, otherwise it is stored with no notification, so a bound control will not
        /// refresh when a flag is changed in code.
        /// </summary>
        public bool Numero
        {
            get => _numero;
            set
            {
                if (_numero == value)
                    return;
                _numero = value;
            }
        }

        public bool Descripcion
        {
            get => _descripcion;
            set
            {
                if (_descripcion == value)
                    return;
                _descripcion = value;
            }
        }
        
        public bool FechaRegistro
        {
            get => _fechaRegistro;
            set
            {
                if (_fechaRegistro == value)
                    return;
                _fechaRegistro = value;
            }
        }

        public bool FechaEntrada
        {
            get => _fechaEntrada;
            set
            {
                if (_fechaEntrada == value)
                    return;
                _fechaEntrada = value;
            }
        }

        public bool FechaConfirmacion
        {
            get => _fechaConfirmacion;
            set
            {
                if (_fechaConfirmacion == value)
                    return;
                _fechaConfirmacion = value;
            }
        }

        /// <summary>
        /// Confirmar stores into _confirmacion; the field name does not match the property, which
        /// matters when searching for its uses.
        /// </summary>
        public bool Confirmar
        {
            get => _confirmacion;
            set
            {
                if (_confirmacion == value)
                    return;
                _confirmacion = value;
            }
        }

        public bool Reversar
        {
            get => _reversar;
            set
            {
                if (_reversar == value)
                    return;
                _reversar = value;
            }
        }

        public bool SerialesSalida
        {
            get => _serialesSalida;
            set
            {
                if (_serialesSalida == value)
                    return;
                _serialesSalida = value;
            }
        }

        public bool Anular
        {
            get => _anular;
            set
            {
                if (_anular == value)
                    return;
                _anular = value;
            }
        }
        public bool Reactivar
        {
            get => _reactivar;
            set
            {
                if (_reactivar == value)
                    return;
                _reactivar = value;
            }
        }

        public bool ConsultarCostos
        {
            get => _consultarCostos;
            set
            {
                if (_consultarCostos == value)
                    return;
                _consultarCostos = value;
            }
        }
        public bool Distribuir
        {
            get => _distribuir;
            set
            {
                if (_distribuir == value)
                    return;
                _distribuir = value;
            }
        }

        public bool PermitirStockNeg
        {
            get => _permitirStockNeg;
            set
            {
                if (_permitirStockNeg == value)
                    return;
                _permitirStockNeg = value;
            }
        }
        public bool MensajeStockNeg
        {
            get => _mensajeStockNeg;
            set
            {
                if (_mensajeStockNeg == value)
                    return;
                _mensajeStockNeg = value;
            }
        }
        public bool LotesVencidos
        {
            get => _lotesVencidos;
            set
            {
                if (_lotesVencidos == value)
                    return;
                _lotesVencidos = value;
            }
        }

        /// <summary>
        /// Alm_Orig through MontoH are unmapped string settings. Unlike the boolean flags, each
        /// raises property-changed on a real change, and an equal value, including null to null,
        /// returns early.
        /// </summary>
        public string Alm_Orig
        {
            get => _almOrig;
            set
            {
                if (_almOrig == value)
                    return;
                _almOrig = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Alm_Orig"));
            }
        }

        public string Alm_Temp
        {
            get => _almTemp;
            set
            {
                if (_almTemp == value)
                    return;
                _almTemp = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Alm_Temp"));
            }
        }
        public string Alm_Dest
        {
            get => _almDest;
            set
            {
                if (_almDest == value)
                    return;
                _almDest = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Alm_Dest"));
            }
        }
        public string Codigo
        {
            get => _codigo;
            set
            {
                if (_codigo == value)
                    return;
                _codigo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo"));
            }
        }

        public string CoIngr
        {
            get => _coIngr;
            set
            {
                if (_coIngr == value)
                    return;
                _coIngr = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoIngr"));
            }
        }

        public string CoBeneficiario
        {
            get => _coBeneficiario;
            set
            {
                if (_coBeneficiario == value)
                    return;
                _coBeneficiario = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoBeneficiario"));
            }
        }

        public string CuentaBanco
        {
            get => _cuentaBanco;
            set
            {
                if (_cuentaBanco == value)
                    return;
                _cuentaBanco = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CuentaBanco"));
            }
        }
        public string CoIslr
        {
            get => _coIslr;
            set
            {
                if (_coIslr == value)
                    return;
                _coIslr = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("CoIslr"));
            }
        }
        /// <summary>
        /// MontoD and MontoH hold strings, not decimals, so any arithmetic on them needs the caller
        /// to parse them first.
        /// </summary>
        public string MontoD
        {
            get => _montoD;
            set
            {
                if (_montoD == value)
                    return;
                _montoD = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MontoD"));
            }
        }
        public string MontoH
        {
            get => _montoH;
            set
            {
                if (_montoH == value)
                    return;
                _montoH = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("MontoH"));
            }
        }
        #endregion
    }
}
