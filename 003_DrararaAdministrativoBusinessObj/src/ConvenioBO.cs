/*
 * Business object for the saConvenio table, holding a key of up to six characters and an optional
 * description of up to sixty. The attributes declare each column's type, size and the CRUD
 * operations it belongs to; the key maps to Co_Conv for create, search and update, and to
 * Co_ConvOri, taken from the old object, for update and delete. Both setters raise a change notice
 * only when the value really changes.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.ComponentModel;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Represents a ConvenioBO business object 
    /// </summary> 
    [DatabaseTable("saConvenio")]
    [DatabaseColumn("Campo",ColumnDomain.VarChar, Size = 6,CRUD=ProximoCodigo)]
    [Serializable] 
    public class ConvenioBO : TablaBO, IConvenioBO
    {
        #region Variables 
        string _pk_Co_Conv;
        string _descConv;
        #endregion  
        #region Constructor 
        /// <summary>
        /// Constructor de la Clase
        /// </summary> 
        public ConvenioBO()
        {
            // Assigning through the property rather than the field turns the null field into an
            // empty string and raises a PropertyChanged notice for Pk_Co_Conv.
            this.Pk_Co_Conv = string.Empty;
        }

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="objPk_Convenio">
        /// Objeto Pk_Convenio
        /// </param>
        public ConvenioBO(PKConvenioBO objPk_Convenio) 
        { 
        }
        #endregion 
        #region Propiedades 
        /// <summary>
        /// Obtiene o establece Pk_Co_Conv
        /// </summary> 
        [DatabaseColumn("Co_Conv",ColumnDomain.VarChar, Size = 6, IsPk = true,CRUD=Crear | Buscar | Actualizar)] 
        [DatabaseColumn("Co_ConvOri",ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true,CRUD=Actualizar | Eliminar)]
        public string Pk_Co_Conv
        { 
            get 
            {
                return _pk_Co_Conv; 
            }
            set 
            { 
                // Value comparison of strings, so setting "001" twice sends only one notice.
                if(_pk_Co_Conv != value)
                { 
                    _pk_Co_Conv = value;  
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Conv"));
                } 
            }
        }
        /// <summary>
        /// Obtiene o establece DescConv
        /// </summary> 
        [DatabaseColumn("Des_Conv", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Conv
        { 
            get 
            {
                return _descConv; 
            }
            set 
            { 
                // Null and empty count as different here, so either change raises a notice.
                if(_descConv != value)
                { 
                    _descConv = value;  
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Des_Conv"));
                } 
            }
        }
        #endregion
    }
}
