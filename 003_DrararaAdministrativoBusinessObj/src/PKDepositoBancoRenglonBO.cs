/*
 * Key object for a deposit line: it reuses the line key handling of PKRenlgonBO, built from the
 * line object, and adds the deposit number, which the mapper binds only for deletes.
 */
using System;

using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PKDepositoBancoRenglonBO : PKRenlgonBO, IPKDepositoBancoRenglonBO
    {
        #region Constructores
        public PKDepositoBancoRenglonBO()
        {
        }

        /// <summary>
        /// Passes the line object to the base so the inherited key fields are taken from it.
        /// </summary>
        public PKDepositoBancoRenglonBO(IDepositoBancoRenglonBO objDepositoBancoRenglonBO)
            : base(objDepositoBancoRenglonBO)
        {
        }
        #endregion //Constructores

        #region Propiedades y metodos de Acceso a Datos

        #region Propiedades
        private String _pk_Dep_Num;
        /// <summary>
        /// Mapped only as Dep_NumOri and only for delete. The constructor does not set it, so the
        /// caller must assign it.
        /// </summary>
        [DatabaseColumn("Dep_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Eliminar)]
        public String Pk_Dep_Num
        {
            get { return _pk_Dep_Num; }
            // Stores the number without raising any change event, unlike the business-object
            // setters.
            set { if (_pk_Dep_Num != value) _pk_Dep_Num = value; }
        }

        #endregion //Propiedades
        #endregion //Propiedades y metodos de Acceso a Datos
    
    }
}
