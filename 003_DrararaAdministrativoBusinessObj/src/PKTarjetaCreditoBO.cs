/*
 * Key for saTarjetaCredito. Navegacion ties Columna1 to co_tar, and the 6-character card code is
 * sent as CampoClave1, Co_TarOri or Co_Tar depending on the operation.
 */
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
    [DatabaseTable("saTarjetaCredito")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_tar")]
    public class PKTarjetaCreditoBO : PKManejaConcurrenciaBO, IPKTarjetaCreditoBO
    {
        #region Datos
        /// <summary>
        /// Protected, so subclasses can read or set the code directly.
        /// </summary>
        protected string _pk_Co_Tar;
        #endregion
        #region Propiedades 
        public PKTarjetaCreditoBO()
        {
            // Starts as empty text rather than null in the parameterless case.
            _pk_Co_Tar = string.Empty;
        }
        /// <summary>
        /// This body leaves _pk_Co_Tar alone; only the base constructor receives the card object.
        /// </summary>
        public PKTarjetaCreditoBO(ITarjetaCreditoBO objTarjetaCreditoBO)
            : base(objTarjetaCreditoBO)
        {
        }

        /// <summary>
        /// One key, three roles. CampoClave1 is used on navigation. Co_TarOri is used
        /// on update. Co_Tar is used on read.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_TarOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("Co_Tar", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Buscar)]
        public string Pk_Co_Tar
        {
            get
            {
                return _pk_Co_Tar;
            }
            set
            {
                // The setter stores a new value and raises no PropertyChanged.
                if (_pk_Co_Tar != value)
                {
                    _pk_Co_Tar = value;
                }
            }
        }

        #endregion
    }
}
