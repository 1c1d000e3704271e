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
    /// Clase de Businesobject que representa la tabla de BD saImpuesto
    /// </summary>
    [Serializable]
    [DatabaseTable("saImpuesto")]
    [Navegacion("Columna1", SqlDbType.VarChar, "cod_impuesto")]
    public class PKImpuestoBO : PKManejaConcurrenciaBO, IPKImpuestoBO
    {
        #region Delcaracion de variables
        /// <summary>
        /// Protected, so subclasses can read and set the key directly.
        /// </summary>
        protected string _pk_cod_impuesto;
        #endregion

        #region Constructores
        
        /// <summary>
        /// Clase de Businesobject que representa la tabla de BD saImpuesto
        /// </summary>
        public PKImpuestoBO()
        { 
            
        }    
        /// <summary>
        /// Clase de Businesobject que representa la tabla de BD saImpuesto
        /// </summary>
        /// <param name="objImpuestoBO">Objeto de la clase </param>        
        public PKImpuestoBO( IImpuestoBO objImpuestoBO ):base(objImpuestoBO)
        {
           
        }

        #endregion

        #region Propiedades
        /// <summary>
        /// One key mapped three ways: as the original code when updating, as the code when reading,
        /// and as CampoClave1 when navigating. All three are six fixed characters wide.
        /// </summary>
        [DatabaseColumnAttribute("cod_impuestoOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumnAttribute("cod_impuesto", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        public string Pk_Cod_Impuesto
        {
            get { return _pk_cod_impuesto; }
            set
            {
                if (_pk_cod_impuesto != value)
                {
                    _pk_cod_impuesto = value;
                }
            }
        }
        #endregion

        
    }
}
