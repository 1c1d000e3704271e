namespace Drarara.Administrativo.BusinessObjects
{
    using System;
    using Drarara.Base.BusinessObjects;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Administrativo.DefinicionBO;

    /// <summary>
    /// Define el objeto que representa un identificador único de un renglón de orden de pago.
    /// </summary>
    [Serializable()]
    public sealed class PKOrdenPagoRenglonBO : PKRenlgonBO, IPKOrdenPagoRenglonBO
    {
        #region Campos

        /// <summary>
        /// Almacena la propiedad Pk_Ord_Num.
        /// </summary>
        private string _pk_Ord_Num;

        #endregion Campos

        #region Constructores

        /// <summary>
        /// Inicializa una nueva instancia de la clase Drarara.Administrativo.BusinessObjects.PKOrdenPagoRenglonBO 
        /// </summary>
        public PKOrdenPagoRenglonBO() 
        {
            this._pk_Ord_Num = string.Empty;
        }

        /// <summary>
        /// Inicializa una nueva instancia de la clase Drarara.Administrativo.BusinessObjects.PKOrdenPagoRenglonBO 
        /// </summary>
        /// <param name="objOrdenPagoRenglonBO">Objeto a partir del cual se construye la clave primaria</param>
        public PKOrdenPagoRenglonBO(IOrdenPagoRenglonBO objOrdenPagoRenglonBO)
            : base(objOrdenPagoRenglonBO)
        {
            // The base constructor fills the shared row key from the source, and this call then
            // completes the order-specific part, Pk_Ord_Num.
            this.ActualizarObjetoPkDesdeObjetoBase(objOrdenPagoRenglonBO);
        }

        #endregion Constructores

        #region IPKOrdenPagoRenglonBO Members

        /// <summary>
        /// Propiedad Pk_Ord_Num
        /// </summary>
        [DatabaseColumn("Ord_NumOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Eliminar)] 
        public string Pk_Ord_Num
        {
            get { return _pk_Ord_Num; }
            set
            {
                // This key object raises no change event. Ord_NumOri is mapped for delete only.
                if (_pk_Ord_Num != value)
                {
                    _pk_Ord_Num = value;
                }
            }
        }
        #endregion        
    }
}
