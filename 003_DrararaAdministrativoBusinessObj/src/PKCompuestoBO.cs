/*
 * Key for saArtCompuesto. The Navegacion attribute ties Columna1 to co_artc, and the single code
 * property feeds CampoClave1 for Navegar, Co_ArtC for Buscar and BuscarRenglones, and Co_ArtCOri
 * for Actualizar.
 */
using System;
using System.Data;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saArtCompuesto")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_artc")]
    public class PKCompuestoBO : PKManejaConcurrenciaBO, IPKCompuestoBO
    {
        #region Datos
        /// <summary>
        /// Protected, so derived key classes can reach the code directly.
        /// </summary>
        protected string _pkCodArtC;
        #endregion
        #region Propiedades
        public PKCompuestoBO()
        {
        }

        /// <summary>
        /// No key value is copied in this body; any copying happens in the base constructor.
        /// </summary>
        public PKCompuestoBO(ICompuestoBO objCompuestoBO) : base(objCompuestoBO)
        {
        }

        /// <summary>
        /// The code allows up to 20 characters. Co_ArtC is used on read and line search. Co_ArtCOri
        /// carries the old value on update.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Navegar)]
        [DatabaseColumn("Co_ArtC", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones)]
        [DatabaseColumn("Co_ArtCOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Actualizar)]
        public string Pk_Co_ArtC
        {
            get
            {
                return _pkCodArtC;
            }
            set
            {
                // Only a differing value is stored, and no PropertyChanged is raised.
                if (_pkCodArtC != value)
                {
                    _pkCodArtC = value;
                }
            }
        }
        #endregion
    }
}
