/*
 * Key object that adds Pk_Num_ResInv, mapped as Num_ResInvOri with CRUD = Eliminar, to the line
 * key from PKRenlgonBO.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    #region PKResInventarioRenglonBO

    [Serializable]
    public class PKResInventarioRenglonBO : PKRenlgonBO, IPKResInventarioRenglonBO
    {
        #region Atributos

        /// <summary>
        /// Being protected, this field can be written by derived types without going through the
        /// property. Neither constructor here assigns it, so it starts as null.
        /// </summary>
        protected string _pk_Num_ResInv;

        #endregion Atributos

        #region Constructores

        public PKResInventarioRenglonBO()
        {
        }

        /// <summary>
        /// The body adds nothing; any copying from the line object happens in the base constructor.
        /// </summary>
        public PKResInventarioRenglonBO(IResInventarioRenglonBO objResInventarioRenglonBO)
            : base(objResInventarioRenglonBO)
        { }

        #endregion Constructores

        #region Propiedades

        [DatabaseColumnAttribute("Num_ResInvOri", ColumnDomain.String, 20, IsPk = true, CRUD = Eliminar)]
        public string Pk_Num_ResInv
        {
            get
            {
                return this._pk_Num_ResInv;
            }
            set
            {
                if (this._pk_Num_ResInv != value)
                {
                    this._pk_Num_ResInv = value;
                }
            }
        }

        #endregion Propiedades
    }

    #endregion PKResInventarioRenglonBO
}
