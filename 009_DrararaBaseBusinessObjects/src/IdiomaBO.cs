using System;
using System.ComponentModel;

using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
	/// <summary>
    /// Maneja la información asociada a las tablas IDIOMA en entidades de negocios.
    /// Inicialmente, posee las variables locales y sus respectivas
    /// propiedades que permitirán acceder a los valores de las mismas.
    /// </summary>
	/// <Propiedades>
	/// N.B. El IdiomaBO no dispondrá de campos de auditoria para ninguna de
    /// sus operaciones ya que es una Tabla Maestra.
    /// </Propiedades>
	[Serializable()]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTable("MPIDIOMA", IsMasterProfit = true)]
    public sealed class IdiomaBO : BaseBO, IIdiomaBO,ICloneable
	{
        #region Constructores y Destructores
        public IdiomaBO()
		{
			// Both fields start as empty strings, never null, so comparisons and writes do not
			// need a null check.
			_pkcoidioma = string.Empty;
            _desddioma = string.Empty;
		}
		#endregion
		#region Propiedades

   		#region Idioma Members Property
        private string _pkcoidioma;   
        /// <summary>
        /// This property is the primary key. The CRUD value and Size=6 are read by the persistence
        /// layer through this attribute.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("Co_Idioma",Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char,Size=6,IsPk = true, CRUD = 2)]
        public string Pk_Co_Idioma
        { 
			get{
                    return  _pkcoidioma;    
                }
		    set{
                // Assigning an equal value does nothing, and no change notification is raised
                // here.
                if (_pkcoidioma != value)
                {
                    _pkcoidioma = value;
                }                    
                }
        }
        /// <summary>
        /// Co_Idioma is a read-only alias of the same field as Pk_Co_Idioma, so both always return
        /// the same value.
        /// </summary>
        public string Co_Idioma
        {
            get{ 
                    return  _pkcoidioma;    
                }
        }
   		
	
   		private string _desddioma;
		
        /// <summary>
        /// This column is marked as the descriptive field and may be null in the table, with at
        /// most 60 characters.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("des_idioma", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Idioma
        {
			get{
                    return _desddioma;   
                }
		    set{
                if (_desddioma != value)
                {
                    _desddioma = value;
                }
                }
        }

		#endregion
        #endregion    
	}
}
