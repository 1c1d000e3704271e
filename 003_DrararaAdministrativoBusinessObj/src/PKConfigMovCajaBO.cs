/*
 * Key object for saConfigMovCaja records, holding the configuration code as its single key part.
 * The Navegacion attribute binds navigation column Columna1 to co_config as VarChar, and the
 * property maps to three key columns of 6 characters each with differing CRUD values.
 */
using System;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saConfigMovCaja")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_config")]
    [Serializable]
    public class PKConfigMovCajaBO : PKManejaConcurrenciaBO, IPKConfigMovCajaBO
    {
        #region Atributos
        private string _pkCoConfig;

        #endregion
        #region Constructores
        /// <summary>
        /// An empty key starts with an empty string code rather than null.
        /// </summary>
        public PKConfigMovCajaBO()
        {
            _pkCoConfig = string.Empty;
        }

        /// <summary>
        /// Only the base constructor receives bo; this body adds no copying of its own.
        /// </summary>
        public PKConfigMovCajaBO(IConfigMovCajaBO bo): base(bo)
        {
            
        }
        #endregion

        #region Propiedades

        [DatabaseColumn("Co_ConfigOri", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 4)]
        [DatabaseColumn("Co_Config", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 2)]
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 6, IsPk = true, CRUD = 32)]
        public string PkCoConfig
        {
            get { return _pkCoConfig; }
            set
            {
                if (_pkCoConfig == value) return;
                _pkCoConfig = value;
            }
        }

        #endregion
    }
}
