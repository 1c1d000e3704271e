using System;
using System.Data.SqlClient;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que representa los datos de PK de la tabla cpcobranza de la base de datos
    /// </summary>
    [Serializable]
    public sealed class PKPagoRenglonArbolBO: PKRenlgonBO, IPKPagoRenglonArbolBO
    {        
        #region Declaracion de variables
        /// <summary>
        /// Starts as an empty string in the default constructor, so the key is not null before it
        /// is filled.
        /// </summary>
        private string _pk_Cob_Num;
        #endregion

        #region Constructores        
        /// <summary>
        /// Crea una nueva referencia del BO CpCobranza pero sin las propiedades del BO 
        /// </summary>        
        public PKPagoRenglonArbolBO()
        {
            _pk_Cob_Num = string.Empty;
        }
        /// <summary>
        /// Crea una nueva referencia del BO CpCobranza pero sin las propiedades del BO 
        /// </summary>   
        /// <param name="objRenglonArbolBO">BO del renglon padre</param>
        public PKPagoRenglonArbolBO(IRenglonesBO objRenglonArbolBO)            
            : base(objRenglonArbolBO)
        {
            // Runs after the base constructor, then copies the key values from the given line
            // object onto this key.
            this.ActualizarObjetoPkDesdeObjetoBase(objRenglonArbolBO);
        }
        #endregion
       
        #region Propiedades

        /// <summary>
        /// Original collection number, used only to find the row on delete. It is twenty fixed
        /// characters wide.
        /// </summary>
        [DatabaseColumnAttribute("Cob_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Eliminar)]
        public string Pk_Cob_Num
        {
            get { return _pk_Cob_Num; }
            set
            {
                if (_pk_Cob_Num != value)
                    _pk_Cob_Num = value;                
            }
        }
       
        #endregion              
    }
}
