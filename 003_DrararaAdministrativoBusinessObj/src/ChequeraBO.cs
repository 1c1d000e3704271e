/*
 * Holds one checkbook record mapped to table saChequera, with each public property bound to a
 * column through DatabaseColumn attributes and backed by a private field. Every setter compares
 * the new value with its field and returns early when they are equal. Otherwise it stores the
 * value and raises a change notification through the inherited OnPropertyChanged, so listeners
 * hear only of real changes. The constructor seeds the reception date and the status "ACT" before
 * any caller sets the rest.
 */
using System;
using Drarara.Administrativo.DefinicionBO; 
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects 
{
    [Serializable]
    [DatabaseTable("saChequera")]
    [DatabaseColumn("Campo",ColumnDomain.VarChar
         , Size=6
        , CRUD = 16 )]
    public class ChequeraBO : Drarara.Base.BusinessObjects.TablaBO, IChequeraBO
    {
        private string _pkCoChra;
        private string _descChra;
        private string _status;
        private string _codCta;
        private Int32 _numCh;
        private DateTime _fechaRe;
        private string _respons;
        private bool _limUsoRe;
        public delegate void ValueChangeEventHandler<T>(T value);

        #region Constructor
        public ChequeraBO()
            : base()
        {
            // This writes the field rather than going through FechaRecep, so no change
            // notification fires. DateTime.Today gives midnight of the current date, so the time
            // part starts at zero.
            _fechaRe = DateTime.Today;			
            // This goes through the setter. The field starts null and "ACT" differs from it, so a
            // Status notification is raised during construction.
            Status = "ACT";
        }
        #endregion

        /// <summary>
        /// PkCoChra carries two column mappings, Co_Chra and Co_ChraOri. The second is also flagged
        /// IsPk and GetObjectOld, and each mapping has its own CRUD value.
        /// </summary>
        [DatabaseColumn("Co_Chra",ColumnDomain.VarChar
            , Size = 6
            , IsPk = true
            , CRUD = 7 ) ]
        [DatabaseColumn("Co_ChraOri",ColumnDomain.VarChar
            , Size = 6
            , IsPk = true
            , GetObjectOld= true
            , CRUD = 12)]
        public string PkCoChra
        {
            get { return _pkCoChra; }
            set
            {
                // String == compares by value and is case-sensitive, so assigning "ab" over "AB"
                // counts as a change, while assigning an equal string does nothing.
                if (_pkCoChra == value) return;
                _pkCoChra = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoChra"));
            }
        }

        [DatabaseColumn("Chra_Des",ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string DesChra
        {
            get { return _descChra; }
            set
            {
                if (_descChra == value) return;
                _descChra = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DesChra"));
            }
        }

        [DatabaseColumn("Status",ColumnDomain.VarChar, Size = 3, Nullable = false)]
        public string Status
        {
            get { return _status; }
            set
            {
                if (_status == value) return;
                _status = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Status"));
            }
        }

        [DatabaseColumn("cod_cta",ColumnDomain.VarChar, Size = 6, Nullable = false)]
        public string CodCta
        {
            get { return _codCta; }
            set
            {
                if (_codCta == value) return;
                _codCta = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CodCta"));
            }
        }

        [DatabaseColumn("Num_Ch",ColumnDomain.Integer, Nullable = false)]
        public Int32 NumCh
        {
            get { return _numCh; }
            set
            {
                if (_numCh == value) return;
                _numCh = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCh"));
            }
        }

        [DatabaseColumn("Fecha_Re",ColumnDomain.DateTime, Nullable = false)]
        public DateTime FechaRecep
        {
            get { return _fechaRe; }
            set
            {
                // DateTime equality compares ticks, so the same date with a different time of day
                // counts as a change and raises FechaRecep.
                if (_fechaRe == value) return;
                _fechaRe = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FechaRecep"));
            }
        }

        [DatabaseColumn("Respons", ColumnDomain.VarChar, Size = 6
            , CRUD = 7)]
        public string Responsable
        {
            get { return _respons; }
            set
            {
                if (_respons == value) return;
                _respons = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Responsable"));
            }
        }

        [DatabaseColumn("LimUsoRe",ColumnDomain.Boolean, Nullable = false)]
        public bool LimUsoResp
        {
            get { return _limUsoRe; }
            set
            {
                if (_limUsoRe == value) return;
                _limUsoRe = value;
                OnPropertyChanged(new PropertyChangedEventArgs("LimUsoResp"));
            }
        }
    }
}
