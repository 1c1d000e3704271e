/*
 * Adds a lot code, a lot date and an expiry date to a lot line item, along with a line number that
 * hides an inherited one and carries its own key column mapping.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// One lot entry on a document line. It adds the lot code and its dates.
    /// </summary>
    public partial class LoteRenglonBO
    {

        #region Variables
        string _codLote;
        DateTime _fechaLote;
        DateTime _fechaVencimiento;
        int _pkRengNum;
        #endregion


        #region Propiedades

        //Usar ahora Pk_Reng_Num de FacturaRenglonBO
        [DatabaseColumn("reng_numOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = false, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("reng_num", ColumnDomain.Integer, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public new int Pk_Reng_Num
        {
            // Because this property hides an inherited one with new, code holding a base-typed
            // reference reads the inherited member, not this field, so the two can hold different
            // values. It is mapped to reng_numOri for update and delete, and to reng_num for
            // create, search and update.
            get { return _pkRengNum; }
            set
            {
                if (_pkRengNum != value)
                    _pkRengNum = value;
            }
        }

        /// <summary>
        /// Also marked as a key, so in the mappings shown here the line is identified by reng_num
        /// together with NroLote. No size is given for the column.
        /// </summary>
        [DatabaseColumn("NroLote", ColumnDomain.VarChar, IsPk = true)]
        public string Cod_Lote
        {
            get {return _codLote; }
            set
            {
                if (_codLote != value)
                {
                    _codLote = value;
                }
            }
        }


        /// <summary>
        /// Fecha_v is backed by _fechaVencimiento. Neither date property carries a column mapping.
        /// </summary>
        public DateTime Fecha_v
        {
            get { return _fechaVencimiento; }
            set
            {
                if (_fechaVencimiento != value)
                {
                    _fechaVencimiento = value;
                }
            }
        }

        public DateTime Fecha_Lote
        {
            get { return _fechaLote; }
            set
            {
                if (_fechaLote != value)
                {
                    _fechaLote = value;
                }
            }
        }

        #endregion

        protected void RealizarCalculos()
        {

        }

    }
}
