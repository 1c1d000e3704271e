using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

/// <summary>
/// BO de llave primaria de Impuesto Sobre Venta Renglon
/// </summary>
namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la llave primaria Fecha de impuesto_sobre_venta_renglon
    /// </summary>
    [Serializable()]
    public class PKImpuestoSobreVentaRenglonBO : PKRenlgonBO, IPKImpuestoSobreVentaRenglonBO
    {
        public PKImpuestoSobreVentaRenglonBO()
        {
        }

        public PKImpuestoSobreVentaRenglonBO(IImpuestoSobreVentaRenglonBO objImpuestoSobreVentaRenglonBO)
            : base(objImpuestoSobreVentaRenglonBO)
        {
        }

        #region Variables Internas
        /// <summary>
        /// Only key field this type adds; its DatabaseColumn maps it to "FechaOri" with
        /// Eliminar, so the date is sent as a key when a row is deleted.
        /// </summary>
        private DateTime _pk_Fecha;
        #endregion

        #region Propiedades

        /// <summary>
        /// Obtiene o establece el valor de _pk_Fecha.
        /// Tiene el mapeo hacia la BD
        /// </summary>
        [DatabaseColumn("FechaOri", ColumnDomain.DateTime, Size = 20, IsPk = true, CRUD = Eliminar)]
        public DateTime Pk_Fecha
        {
            get { return this._pk_Fecha; }
            set
            {
                // The guard changes nothing about the result, since assigning an equal value would
                // leave the field the same; no change notification is raised here.
                if (this._pk_Fecha != value)
                    this._pk_Fecha = value;
            }
        }
        #endregion
    }
}
