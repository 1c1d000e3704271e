/*
 * Represents a payment condition row of table saCondicionPago, with its key, description, credit
 * days and Dis_Cen mapped to columns. Each mapped setter stores the value and calls
 * OnPropertyChanged only when the new value differs from the current one. FecCom and NumCom are
 * unmapped values kept without any notification.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Besides the property mappings, the class itself declares a Campo column with CRUD = 16 that
    /// is not tied to any property here.
    /// </summary>
    [Serializable]
    [DatabaseTable("saCondicionPago")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = 16)]
    public class CondicionPagoBO : TablaBO, ICondicionPagoBO
    {
        private DateTime _fecCom;
        private int _numCom;
        private String _pk_CodCond;
        private String _condDes;
        private Int32 _diasCred;
        private string _disCen;

        public CondicionPagoBO()
            : base()
        {
            // These fields are set directly and raise nothing. Dis_Cen goes through its setter
            // instead: _disCen starts null, and null differs from String.Empty, so construction
            // calls OnPropertyChanged for Dis_Cen once.
            _pk_CodCond = String.Empty;
            _condDes = String.Empty;
            _diasCred = 0;
            this.Dis_Cen = String.Empty;
        }

        /// <summary>
        /// The key argument is not read; every field keeps its type default, so the strings are
        /// null and Dias_Cred is zero.
        /// </summary>
        public CondicionPagoBO(IPKCondicionPagoBO objPk_CondicionPago)
            : base()
        {

        }

        /// <summary>
        /// The key is mapped twice, as co_condOri with GetObjectOld and as co_cond, with CRUD
        /// values 12 and 7.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("co_condOri", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 6,
            IsPk = true, GetObjectOld = true, CRUD = 12)]
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("co_cond", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 6,
            IsPk = true, CRUD = 7)]
        public String Pk_Co_Cond
        {
            get { return _pk_CodCond; }
            set
            {
                if (_pk_CodCond != value)
                {
                    _pk_CodCond = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Cond"));
                }
            }
        }

        /// <summary>
        /// Flagged with IsDescripcion, non-nullable and limited to 60 characters.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("cond_des", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Size = 60,
            Nullable = false, IsDescripcion = true)]
        public String Cond_Des
        {
            get { return _condDes; }
            set
            {
                // String inequality is ordinal and case-sensitive, so replacing "ab" with "AB"
                // counts as a change and raises the event.
                if (_condDes != value)
                {
                    _condDes = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cond_Des"));
                }
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("dias_cred", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Integer, Nullable = false)]
        public Int32 Dias_Cred
        {
            get { return _diasCred; }
            set
            {
                // Integer comparison, so reassigning the same number of days raises nothing.
                if (_diasCred != value)
                {
                    _diasCred = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dias_Cred"));
                }
            }
        }

        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumn("dis_cen", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _disCen; }
            set
            {
                if (_disCen != value)
                {
                    _disCen = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// Fecha del ultimo componente seleccionado en el filtro de contabilidad.
        /// </summary>
        public DateTime FecCom
        {
            // Unmapped and silent: assigning FecCom or NumCom never calls OnPropertyChanged, so no
            // change event reports it.
            get { return _fecCom; }
            set
            {
                _fecCom = value;
            }
        }
        /// <summary>
        /// Numero del ultimo componente seleccionado en el filtro de contabilidad.
        /// </summary>
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                _numCom = value;
            }
        }
    }
}
