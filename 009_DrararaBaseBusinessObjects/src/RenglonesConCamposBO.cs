using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;
using System.ComponentModel;


namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Clase Abstracta que a cada Entidad De Negocio la hace funcionar con el ORM (SAFPersista). 
    /// </summary>
    [Serializable()] 
    public abstract class RenglonesConCamposBO<OBJ>  : RenglonesBO,IRenglonesConCampoBO where OBJ: IRenglonesBO
    {
        #region FIELDS -  
        private string _campo1;       
        private string _campo2;       
        private string _campo3;       
        private string _campo4;       
        private string _campo5;       
        private string _campo6;       
        private string _campo7;       
        private string _campo8;       
        #endregion  
 
        #region CONSTRUCTOR -  
		/// <summary>
		/// Protected, so only derived row types can build this. OBJ is limited to IRenglonesBO, but
		/// this class does not use it.
		/// </summary>
		protected RenglonesConCamposBO ()
		{
		}
        #endregion

        #region PROPERTY Y DOMINIOS -  

        /// <summary>
        /// Dominio Varchar de la Tabla Campo1 .
        /// </summary>												
        /// <summary>
        /// Propiedad del Campo: Campo1 de la Tabla Renglones en Base de Datos .
        /// Tamaño: 60
        /// Acepta Nulos: Si
        /// </summary>	
        [DatabaseColumn("Campo1", ColumnDomain.VarChar, Nullable=true , Size=60)]
        public string Campo1
        {   
            // The eight CampoN properties follow the same pattern. Keep them in step when one is
            // changed.
            get
            {
                return _campo1;
            }
            // The DatabaseColumn attribute allows null and up to 60 characters. The setter does
            // not check the length, so longer text is only stopped when it is saved.
            set
            {
                // String equality compares values, so giving the same text again, or null again,
                // raises no event. Setting a null field to null is silent.
                if (_campo1 == value)
                    return;
            
                // The field is set before any notification, so handlers already read the new
                // value.
                _campo1 = value;
                // Renglones
                if (!object.Equals(_eventRenglonCambio, null))
                { 
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                // Runs even with no row subscriber. The name passed must match the property name,
                // or bindings will not refresh.
                OnPropertyChanged(new PropertyChangedEventArgs("Campo1"));
            }                
        }
        /// <summary>
        /// Dominio Varchar de la Tabla Campo2 .
        /// </summary>												
        /// <summary>
        /// Propiedad del Campo: Campo2 de la Tabla Renglones en Base de Datos .
        /// Tamaño: 60
        /// Acepta Nulos: Si
        /// </summary>	
        [DatabaseColumn("Campo2", ColumnDomain.VarChar, Nullable=true , Size=60)]
        public string Campo2
        {   
            get
            {
                return _campo2;
            }
            // Same as Campo1: skip equal values, store, tell the row owner, then raise the Campo2
            // change.
            set
            {
                if (_campo2 == value)
                    return;
            
                _campo2 = value;
                // Renglones
                if (!object.Equals(_eventRenglonCambio, null))
                { 
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Campo2"));
            }                
        }
        /// <summary>
        /// Dominio Varchar de la Tabla Campo3 .
        /// </summary>												
        /// <summary>
        /// Propiedad del Campo: Campo3 de la Tabla Renglones en Base de Datos .
        /// Tamaño: 60
        /// Acepta Nulos: Si
        /// </summary>	
        [DatabaseColumn("Campo3", ColumnDomain.VarChar, Nullable=true , Size=60)]
        public string Campo3
        {   
            get
            {
                return _campo3;
            }
            // Same as Campo1, with the name Campo3.
            set
            {
                if (_campo3 == value)
                    return;
            
                _campo3 = value;
                // Renglones
                if (!object.Equals(_eventRenglonCambio, null))
                { 
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Campo3"));
            }                
        }
        /// <summary>
        /// Dominio Varchar de la Tabla Campo4 .
        /// </summary>												
        /// <summary>
        /// Propiedad del Campo: Campo4 de la Tabla Renglones en Base de Datos .
        /// Tamaño: 60
        /// Acepta Nulos: Si
        /// </summary>	
        [DatabaseColumn("Campo4", ColumnDomain.VarChar, Nullable=true , Size=60)]
        public string Campo4
        {   
            get
            {
                return _campo4;
            }
            // Same as Campo1, with the name Campo4.
            set
            {
                if (_campo4 == value)
                    return;
            
                _campo4 = value;
                // Renglones
                if (!object.Equals(_eventRenglonCambio, null))
                { 
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Campo4"));
            }                
        }
        /// <summary>
        /// Dominio Varchar de la Tabla Campo5 .
        /// </summary>												
        /// <summary>
        /// Propiedad del Campo: Campo5 de la Tabla Renglones en Base de Datos .
        /// Tamaño: 60
        /// Acepta Nulos: Si
        /// </summary>	
        [DatabaseColumn("Campo5", ColumnDomain.VarChar, Nullable=true , Size=60)]
        public string Campo5
        {   
            get
            {
                return _campo5;
            }
            // Same as Campo1, with the name Campo5.
            set
            {
                if (_campo5 == value)
                    return;
            
                _campo5 = value;
                // Renglones
                if (!object.Equals(_eventRenglonCambio, null))
                { 
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Campo5"));
            }                
        }
        /// <summary>
        /// Dominio Varchar de la Tabla Campo6 .
        /// </summary>												
        /// <summary>
        /// Propiedad del Campo: Campo6 de la Tabla Renglones en Base de Datos .
        /// Tamaño: 60
        /// Acepta Nulos: Si
        /// </summary>	
        [DatabaseColumn("Campo6", ColumnDomain.VarChar, Nullable=true , Size=60)]
        public string Campo6
        {   
            get
            {
                return _campo6;
            }
            // Same as Campo1, with the name Campo6.
            set
            {
                if (_campo6 == value)
                    return;
            
                _campo6 = value;
                // Renglones
                if (!object.Equals(_eventRenglonCambio, null))
                { 
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Campo6"));
            }                
        }
        /// <summary>
        /// Dominio Varchar de la Tabla Campo7 .
        /// </summary>												
        /// <summary>
        /// Propiedad del Campo: Campo7 de la Tabla Renglones en Base de Datos .
        /// Tamaño: 60
        /// Acepta Nulos: Si
        /// </summary>	
        [DatabaseColumn("Campo7", ColumnDomain.VarChar, Nullable=true , Size=60)]
        public string Campo7
        {   
            get
            {
                return _campo7;
            }
            // Same as Campo1, with the name Campo7.
            set
            {
                if (_campo7 == value)
                    return;
            
                _campo7 = value;
                // Renglones
                if (!object.Equals(_eventRenglonCambio, null))
                { 
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Campo7"));
            }                
        }
        /// <summary>
        /// Dominio Varchar de la Tabla Campo8 .
        /// </summary>												
        /// <summary>
        /// Propiedad del Campo: Campo8 de la Tabla Renglones en Base de Datos .
        /// Tamaño: 60
        /// Acepta Nulos: Si
        /// </summary>	
        [DatabaseColumn("Campo8", ColumnDomain.VarChar, Nullable=true , Size=60)]
        public string Campo8
        {   
            get
            {
                return _campo8;
            }
            // Same as Campo1, with the name Campo8.
            set
            {
                if (_campo8 == value)
                    return;
            
                _campo8 = value;
                // Renglones
                if (!object.Equals(_eventRenglonCambio, null))
                { 
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Campo8"));
            }                
        }  
        #endregion
    }
}
