using System;
using System.Data.SqlClient;
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase de Businesobject que representa la tabla de BD MPEXTDAT
    /// </summary>
    [Serializable]
    [DatabaseTable("MPEXTDAT")]
    [DatabaseColumn("Columna1", ColumnDomain.Char, Size = 12, CRUD = ProximoCodigo)]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_extdat")]
    public class PKExtraerDatosBO : PKManejaConcurrenciaBO, IPKExtraerDatosBO
    {
        #region Declaracion de variables    
        /// <summary>
        /// Data extraction code, up to six characters long. It is the only key of the table.
        /// </summary>
        private string pk_Co_ExtDat;
	    #endregion

	    #region Constructores
	    /// <summary>
	    /// Clase de Businesobject que representa la tabla de BD MPEXTDAT
	    /// </summary>
	    public PKExtraerDatosBO()
	    { 
        }
        /// <summary>
	    /// Clase de Businesobject que representa la tabla de BD MPEXTDAT
	    /// </summary>
	    /// <param name="objExtraerDatosBO">Objeto de la clase </param>        
	    public PKExtraerDatosBO( IExtraerDatosBO objExtraerDatosBO )        
	    {
            // Copies just the code from the full object. A null argument throws here.
            Co_ExtDat = objExtraerDatosBO.Co_ExtDat; 
	    }
	    #endregion 
        
	    #region Propiedades
        /// <summary>
        /// The key is sent when the row is read.
        /// </summary>
        [DatabaseColumnAttribute("Co_ExtDat", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Buscar)]
        public string Co_ExtDat
        {
            get { return pk_Co_ExtDat; }
            set
            {
                if (pk_Co_ExtDat != value)
                {
                    pk_Co_ExtDat = value;
                }
            }
        }        
	    #endregion
    }
}
