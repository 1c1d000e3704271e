/*
 * Two-part key for saConsecutivo. The two Navegacion attributes tie Columna1 to codigo and
 * Columna2 to co_consecutivo. On Buscar each part goes under its own column name, and on Navegar
 * as CampoClave1 and CampoClave2. No column here is flagged for Actualizar, and neither part has
 * an Ori column.
 */
using System;
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using DefinicionBO = Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saConsecutivo")]
    [Navegacion("Columna1", SqlDbType.Char, "codigo")]
    [Navegacion("Columna2", SqlDbType.Char, "co_consecutivo")]
    public class PKConsecutivoBO : PKManejaConcurrenciaBO, IPKConsecutivoBO
    {
        #region Datos
        private string _pkCodigo;
        private string _pkCoConsecutivo;
        #endregion
        #region Propiedades
        /// <summary>
        /// The only constructor; both key parts stay null until set.
        /// </summary>
        public PKConsecutivoBO()
        {}

        /// <summary>
        /// codigo allows 20 characters. It is sent as codigo on read and as CampoClave1 on
        /// navigation.
        /// </summary>
        [DatabaseColumn("codigo", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Navegar)]
        public string Pk_Codigo
        {
            get { return _pkCodigo; }
            set
            {
                // Assigns without comparing to the current value.
                _pkCodigo = value;
            }
        }

        /// <summary>
        /// Limited to 16 characters, and sent as CampoClave2 on navigation to match the Columna2
        /// attribute.
        /// </summary>
        [DatabaseColumn("co_consecutivo", ColumnDomain.Char, Size = 16, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave2", ColumnDomain.Char, Size = 16, IsPk = true, CRUD = Navegar)]
        public string Pk_Co_Consecutivo
        {
            get { return _pkCoConsecutivo; }
            set
            {
                _pkCoConsecutivo = value;
            }
        }
        #endregion
    }
}
