/*
 * Key object for table saDepositoBanco, identified by a deposit number of up to 20 characters that
 * is also navigated through CampoClave1. The default constructor leaves the number null. The
 * full-object constructor passes the object to the base constructor and then calls
 * ActualizarObjetoPkDesdeObjetoBase with it.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saDepositoBanco")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "dep_num")]
    public class PKDepositoBancoBO : PKManejaConcurrenciaBO, IPKDepositoBancoBO
    {
        /// <summary>
        /// Protected, so subclasses can change the number without going through the setter.
        /// </summary>
        protected string _pk_Dep_Num;

        public PKDepositoBancoBO()
        {            
        }

        public PKDepositoBancoBO(IDepositoBancoBO objDepositoBancoBO)
            : base(objDepositoBancoBO)
        {
            ActualizarObjetoPkDesdeObjetoBase(objDepositoBancoBO);            
        }
        /// <summary>
        /// The old number is used only to find the row, while Dep_Num is read, also for line
        /// searches.
        /// </summary>
        [DatabaseColumnAttribute("Dep_NumOri", ColumnDomain.String, CRUD = Actualizar, IsPk = true, Size = 20)]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, CRUD = Navegar, IsPk = true, Size = 20)]
        [DatabaseColumnAttribute("Dep_Num", ColumnDomain.String, CRUD = Buscar | BuscarRenglones, IsPk = true, Size = 20)]
        public string Pk_Dep_Num
        {
            get { return _pk_Dep_Num; }
            set
            {
                // Assigns only when the value differs; no change event is raised.
                if (_pk_Dep_Num != value)
                {
                    _pk_Dep_Num = value;
                }
            }
        }
    }
}
