using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// One lot entry on a document line. It reuses the invoice line fields and adds the lot code
    /// and its dates.
    /// </summary>
    [Serializable]
    public class LoteRenglonBO : FacturaRenglonBO, ILoteRenglonBO
    {

        #region Variables
        string _codLote;
        decimal _cantidad;
        DateTime _fechaLote;
        DateTime _fechaVencimiento;
        int _pkRengNum;
        #endregion

        #region Constructores

        public LoteRenglonBO()
        { }

        public LoteRenglonBO(IFacturaRenglonBO objeto)
            : base(objeto) 
        { }

        #endregion

        #region Propiedades

        //Usar ahora Pk_Reng_Num de FacturaRenglonBO
        [DatabaseColumn("reng_numOri", ColumnDomain.ENTERO, IsPk = true, GetObjectOld = false, CRUD = CRUD.CONDICION_OBJETO_ORIGINAL)]
        [DatabaseColumn("reng_num", ColumnDomain.ENTERO, IsPk = true, CRUD = CRUD.CREAR | CRUD.MODIFICAR | CRUD.CONSULTAR)]
        public new int Pk_Reng_Num
        {
            get { return _pkRengNum; }
            set
            {
                if (_pkRengNum != value)
                    _pkRengNum = value;
            }
        }

        /// <summary>
        /// The lot number is part of the key, so the same line can hold several lots, each with a
        /// distinct code.
        /// </summary>
        [DatabaseColumn("NroLote", ColumnDomain.TEXTO, IsPk = true)]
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

        /// <summary>
        /// Left empty on purpose so that no line totals are computed for lot entries.
        /// </summary>
        protected override void RealizarCalculos()
        {

        }

    }
}
