/*
 * Key object for saMovimientoBanco that holds one value, Pk_Mov_Num. Its Navegacion attribute ties
 * Columna1 to mov_num, and the per-operation column mappings come from the property's attributes.
 * The setter only stores the value, without notifications. The second constructor hands the full
 * movement object to the base.
 */
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using DatabaseTableATR = Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]    
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "mov_num")]
    [DatabaseTableAttribute("saMovimientoBanco")]
    public class PKMovimientoBancoBO : PKManejaConcurrenciaBO, IPKMovimientoBancoBO
    {
        private string _pk_Mov_Num;

        #region Constructores

        public PKMovimientoBancoBO()
        {
        }

        public PKMovimientoBancoBO(IMovimientoBancoBO objMovimientoBancoBO) : base(objMovimientoBancoBO){}

        #endregion Constructores

        #region Propiedades
		/// <summary>
		/// Maps to CampoClave1 for navigation, Mov_NumOri for update and Mov_Num for select. All three are limited to 20 characters.
		/// </summary>
		[DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Navegar)]
        [DatabaseColumnAttribute("Mov_NumOri", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumnAttribute("Mov_Num", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Buscar)]
        public string Pk_Mov_Num
        {
            get 
            { 
                return _pk_Mov_Num;
            }
            set
            {
                // With no notification raised, the equality check has the same effect as a plain
                // assignment.
                if (_pk_Mov_Num != value)
                    _pk_Mov_Num = value;
            }
        }

        #endregion
    }
}
