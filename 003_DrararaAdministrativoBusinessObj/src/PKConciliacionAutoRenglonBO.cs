using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la clase de negocio de la llave primaria de la entidad ConciliacionAutoRenglon.
    /// Contiene los atributos y métodos de manejo y acceso de
    /// los datos de la llave primaria de la entidad ConciliacionAutoRenglon.
    /// </summary>
   [Serializable]
    public sealed class PKConciliacionAutoRenglonBO:PKRenlgonBO,IPKConciliacionAutoRenglonBO
    {
        /// <summary>
        /// Starts empty instead of null, so key comparisons never meet a null code.
        /// </summary>
        private string _pk_Co_Auto_Con;
        #region "constructores"
        /// <summary>
        /// Inicializa a instancia de la clase.
        /// </summary>
        public PKConciliacionAutoRenglonBO()
        {
            _pk_Co_Auto_Con = string.Empty;
        }

        /// <summary>
        /// Inicializa a una instancia de la clase PKConciliacionAutoRenglonBO basada en los volores 
        /// de un objeto ConciliacionAutoRenglonBO.
        /// </summary>
        /// <param name="bo">Objeto del cual se toman los valores.</param>
        public PKConciliacionAutoRenglonBO(IConciliacionAutoRenglonBO bo)
            : base(bo)
        {
            // After the base copies the common key parts, this copies the row's own key into the
            // "Ori" field.
            ActualizarObjetoPkDesdeObjetoBase(bo);
        }

        /// <summary>
        /// Inicializa a una instancia de la clase PKConciliacionAutoRenglonBO basada en los volores 
        /// de un objeto ConciliacionDetRenglonBO.
        /// </summary>
        /// <param name="bo">Objeto del cual se toman los valores.</param>
        public PKConciliacionAutoRenglonBO(IConciliacionDetRenglonBO bo):base(bo)
        {
            // A detail row builds the same key shape, so conciliation rows can be found from
            // either side.
            ActualizarObjetoPkDesdeObjetoBase(bo);
        }
        #endregion

        #region "propiedades"
        /// <summary>
        /// Propiedad que obtiene o establece el Co_Auto_Con
        /// </summary>
        [DatabaseColumn("Co_Auto_ConOri", ColumnDomain.Char, Size = 6, IsPk = true,CRUD=8)]
        public string Pk_Co_Auto_Con
        {
            get { return _pk_Co_Auto_Con; }
            set { if (_pk_Co_Auto_Con != value) _pk_Co_Auto_Con = value; }
        } 
        #endregion
    }
}
