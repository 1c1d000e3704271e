using System;
using System.Data;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase utilizada por el modulo administrativo
    /// </summary>
    [Serializable]
    [DatabaseTable("saTabuladorIslr")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_tab")]
    public class PKTabuladorIslrBO : PKManejaConcurrenciaBO, IPKTabuladorIslrBO
    {
        #region Datos
        /// <summary>
        /// The key starts empty when default-constructed. The other constructor copies it from the
        /// given table object.
        /// </summary>
        private string _pk_co_tab;
        #endregion
        #region Propiedades 
        public PKTabuladorIslrBO()
        {
            _pk_co_tab = string.Empty;
        }
        public PKTabuladorIslrBO(ITabuladorIslrBO objTabuladorIslrBO)
            : base(objTabuladorIslrBO)
        {
            // A null argument throws here.
            _pk_co_tab = objTabuladorIslrBO.Pk_Co_Tab;
        }

        /// <summary>
        /// CampoClave1 is used on navigation. Co_Tab is used on read and line search.
        /// Co_TabOri carries the old value on update. All allow 20 characters.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_Tab", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumn("Co_TabOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_Tab
        {
            get
            {
                return _pk_co_tab;
            }
            set
            {
                if (_pk_co_tab != value)
                {
                    _pk_co_tab = value;
                }
            }
        }

        #endregion
    }
}
