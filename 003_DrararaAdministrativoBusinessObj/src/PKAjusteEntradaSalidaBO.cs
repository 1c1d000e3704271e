/*
 * Key object for the saAjuste adjustment table. It holds the adjustment number used for search,
 * line search, navigation and update. The Navegacion attribute ties the navigation column Columna1
 * to ajue_num as a VarChar.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;



namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTableAttribute("saAjuste")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "ajue_num")]
    public class PKAjusteEntradaSalidaBO : PKManejaConcurrenciaBO, IPKAjusteEntradaSalidaBO
    {
        #region Atributos
        /// <summary>
        /// Protected, so derived key classes can set the number directly without going through the
        /// property.
        /// </summary>
        protected string _pk_Ajue_Num;
        #endregion

        #region Constructores

        public PKAjusteEntradaSalidaBO()
        {

        }

        /// <summary>
        /// Hands the whole adjustment to the base constructor. This body copies nothing itself.
        /// </summary>
        public PKAjusteEntradaSalidaBO(IAjusteEntradaSalidaBO objAjusteEntradaSalidaBO)
            : base(objAjusteEntradaSalidaBO)
        {

        }

        #endregion

        #region Atributos Públicos
        /// <summary>
        /// One value is mapped three ways: read as Ajue_Num (also for line searches), navigated as
        /// CampoClave1, and matched against the old key on update through Ajue_NumOri.
        /// </summary>
        [DatabaseColumn("Ajue_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Ajue_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar)]
        public string Pk_Ajue_Num
        {
            get
            {
                return this._pk_Ajue_Num;
            }
            // No change notification is raised here, unlike the setters in the business objects.
            set
            {
                if (_pk_Ajue_Num != value)
                {
                    _pk_Ajue_Num = value;
                }
            }
        }


        #endregion

    }
}
