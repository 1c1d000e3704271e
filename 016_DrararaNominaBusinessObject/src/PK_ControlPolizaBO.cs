/*
 * Carries the integer key Pk_Num_Contrpol of an SNCONTR_POL row, either starting at 0 or taken
 * from a ControlPolizaBO through the base class.
 */
using System;
using System.Linq;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>  
    /// Descripcion:   
    /// Clase de PK, maneja las propiedades llaves, para acceso a la base de datos.  
    /// </summary>  
    [Serializable]
    [DatabaseTableAttribute("SNCONTR_POL")]
    [DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.Integer, CRUD = (int)CRUD.Select, ValorCtte = "num_contrpol")]
    public class PK_ControlPolizaBO : ProfitPlusPkBO<PK_ControlPolizaBO>, IPKControlPolizaBO
    {
        private int pk_num_contrpol;

        public PK_ControlPolizaBO()
        {
        }

        public PK_ControlPolizaBO(ControlPolizaBO objControlPolizaBO)
            : base(objControlPolizaBO)
        {
        }

        /// <summary>
        /// Integer mappings with no Size: CampoClave1 for Select, Num_Contrpol for Update and
        /// Num_ContrpolOri for Delete.
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumnAttribute("Num_Contrpol", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumnAttribute("Num_ContrpolOri", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        public int Pk_Num_Contrpol
        {
            get
            {
                return pk_num_contrpol;
            }
            // Stores the value without raising any change event.
            set
            {
                if (pk_num_contrpol != value)
                {
                    pk_num_contrpol = value;
                }
            }
        }

        /// <summary>
        /// Writes the backing field directly instead of the property, which has the same effect
        /// here since the setter only stores; Marca_Tiempo gets a new eight-byte array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            pk_num_contrpol = 0;
            Marca_Tiempo = new byte[8];
        }
    }
}
