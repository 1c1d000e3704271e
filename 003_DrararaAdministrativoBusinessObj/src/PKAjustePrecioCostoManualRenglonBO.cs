/*
 * Key object for one line of a manual price and cost adjustment. It carries the adjustment code,
 * mapped as Cod_AjusteOri and used only for Eliminar, and an unmapped flag named
 * NoMostrarAdvertenciaMargenGananciaInferior.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PKAjustePrecioCostoManualRenglonBO : PKRenlgonBO, IPKAjustePrecioCostoManualRenglonBO
    {
        #region Campos
        private string _Pk_Cod_Ajuste;
        #endregion

        
        #region Constructores
        public PKAjustePrecioCostoManualRenglonBO()
        {
            _Pk_Cod_Ajuste = string.Empty;
        }
        /// <summary>
        /// Does not chain to the parameterless constructor, so this class assigns no value to
        /// _Pk_Cod_Ajuste here. The source line is passed only to the base constructor.
        /// </summary>
        public PKAjustePrecioCostoManualRenglonBO(IAjustePrecioCostoManualRenglonBO objAjustePrecioCostoManualRenglonBO)
            : base(objAjustePrecioCostoManualRenglonBO)
        {
        }
        #endregion

        
        #region Propiedades
        [DatabaseColumn("Cod_AjusteOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Eliminar)]
        public string Pk_Cod_Ajuste
        {
            get
            {
                return _Pk_Cod_Ajuste;
            }
            set
            {
                // Only stores the new value. No change notification is raised, unlike the business
                // objects that use this key.
                if (_Pk_Cod_Ajuste != value)
                    _Pk_Cod_Ajuste = value;
            }
        }

        /// <summary>
        /// Has no DatabaseColumn attribute, so it is not one of the mapped columns.
        /// </summary>
        public bool NoMostrarAdvertenciaMargenGananciaInferior { get; set; }
        #endregion
    }
}
