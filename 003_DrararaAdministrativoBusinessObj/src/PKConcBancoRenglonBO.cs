/*
 * Holds the two key values of a bank-reconciliation row, built on PKRenlgonBO. Pk_Co_Auto_Con maps
 * to column Co_Auto_ConOri (size 6) and Pk_Mov_Num maps to Mov_NumOri (size 20), both marked IsPk
 * with CRUD = Eliminar. An instance either starts empty or is built from an IConcBancoRenglonBO
 * row through the base constructor followed by ActualizarObjetoPkDesdeObjetoBase.
 */
using System;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects {
    [Serializable()]
    public sealed class PKConcBancoRenglonBO
        :PKRenlgonBO,
        IPKConcBancoRenglonBO {

        #region VARIABLES

        private string _pk_Co_Auto_Con;
        private string _mov_Num;      

        #endregion

        # region CONSTRUCTORS

        public PKConcBancoRenglonBO()
        {
            _pk_Co_Auto_Con = String.Empty;
            _mov_Num = String.Empty;
        }

        /// <summary>
        /// Runs the base constructor with the row first, then ActualizarObjetoPkDesdeObjetoBase.
        /// The two fields are not set to String.Empty here, so they stay null unless that call
        /// assigns them.
        /// </summary>
        public PKConcBancoRenglonBO(IConcBancoRenglonBO bo) : base(bo) 
        {
            ActualizarObjetoPkDesdeObjetoBase(bo);
        }

        #endregion

        #region PUBLIC PROPERTIES

        [DatabaseColumnAttribute("Co_Auto_ConOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Eliminar)]
        public string Pk_Co_Auto_Con
        {
            get { return _pk_Co_Auto_Con; }
            // Unlike the row classes, setting a key raises no change notification, and an equal
            // value returns early.
            set {
                if (_pk_Co_Auto_Con == value)
                    return;

                _pk_Co_Auto_Con = value;            
            }
        }

        [DatabaseColumnAttribute("Mov_NumOri", ColumnDomain.String, Size = 20, IsPk = true, CRUD = Eliminar)]
        public string Pk_Mov_Num
        {
            get { return _mov_Num; }
            set 
            {
                if (_mov_Num == value)
                    return;

                _mov_Num = value;            
            }
        }

        #endregion        
    }
}
