using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la clase de negocio de la llave primaria de la entidad ParametroConc.
    /// Contiene los atributos y métodos de manejo y acceso de
    /// los datos de la llave primaria de la entidad ParametroConc.
    /// </summary>
    [Serializable]
    [DatabaseTable("saParametroConc")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_conf")]
    [Navegacion("Columna2", SqlDbType.VarChar, "co_ban")]
    public class PKParametroConcBO : PKManejaConcurrenciaBO, IPKParametroConcBO
    {
        #region "constructores"

        /// <summary>
        /// Inicializa a instancia de la clase.
        /// </summary>
        public PKParametroConcBO()
        {
            // Both key parts start empty instead of null.
            _coConf = string.Empty;
            _coBan = string.Empty;
        }

        /// <summary>
        /// Inicializa a una instancia de la clase PKParametroConcBO basada en los valores 
        /// de un objeto ParametroConcBO.
        /// </summary>
        /// <param name="objColorBO">Objeto del cual se toman los valores.</param>
        public PKParametroConcBO(IParametroConcBO objColorBO)
            : base(objColorBO)
        {
        }

        #endregion

        #region "atributos"
        private string _coConf;
        private string _coBan;
        #endregion

        #region "propiedades"

        /// <summary>
        /// Each key part has three mappings: the original value, the current value and the generic
        /// search key ("CampoClave"), each under a different CRUD set.
        /// </summary>
        [DatabaseColumn("co_confOri", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 4)]
        [DatabaseColumn("co_conf", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 2)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 32)]
        public string CoConf
        {
            get { return _coConf; }
            set
            {
                if (_coConf == value) return;
                _coConf = value;
            }
        }
        /// <summary>
        /// The bank code is the second part of the composite key and matches the "Columna2" search
        /// mapping.
        /// </summary>
        [DatabaseColumn("co_ban", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 2)]
        [DatabaseColumn("co_banOri", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 4)]
        [DatabaseColumn("CampoClave2", ColumnDomain.Char, IsPk = true, Size = 6, CRUD = 32)]
        public string CoBan
        {
            get { return _coBan; }
            set
            {
                if (_coBan == value) return;
                _coBan = value;
            }
        }
        #endregion
    }
}
