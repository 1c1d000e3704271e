/*
 * Lookup-table object for saTransporte with a code key, a description, a responsible name and a
 * dis_cen text; each raises OnPropertyChanged only when its value changes. FecCom and NumCom have
 * no DatabaseColumn mapping and raise no change event, so they are plain in-memory values. The
 * string fields start empty in the default constructor.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Administrativo.DefinicionBO;
    using System;
    using System.ComponentModel;

    [Serializable, DatabaseColumn("Campo", ColumnDomain.String, Size=6, CRUD=0x10), DatabaseTable("saTransporte")]
    public class TransporteBO : TablaBO, ITransporteBO, ITablaBO, IManejaConcurrenciaBO, IPersistenteBO, IBaseBO, ICloneable, IPKTransporteBO, IPKManejaConcurrenciaBO, IPKPersistenteBO, IPKBaseBO, IManejoInfContableBO
    {
        /// <summary>
        /// Defaults to DateTime.MinValue, and _numCom defaults to 0, until assigned.
        /// </summary>
        private DateTime _fecCom;
        private int _numCom;
        private string _pk_Co_Tran;
        private string _descTran;
        private string _respTran;
        private string _disCen;

        public TransporteBO()
        {
            this._pk_Co_Tran = string.Empty;
            this._descTran = string.Empty;
            this._respTran = string.Empty;
            this._disCen = string.Empty;
            // The field already holds string.Empty, so this setter call finds no difference and
            // raises no event.
            this.Dis_Cen = string.Empty;
        }

        /// <summary>
        /// Does not chain to the default constructor, so the four string fields start null here.
        /// </summary>
        public TransporteBO(PKTransporteBO objPk_Transporte)
        {
        }

        /// <summary>
        /// The key is bound to Co_Tran and Co_TranOri; only Co_TranOri carries GetObjectOld.
        /// </summary>
        [DatabaseColumn("Co_TranOri", ColumnDomain.String, IsPk=true, GetObjectOld=true, Size=6, CRUD=12), DatabaseColumn("Co_Tran", ColumnDomain.String, IsPk=true, Size=6, CRUD=7)]
        public string Pk_Co_Tran
        {
            get
            {
                return this._pk_Co_Tran;
            }
            set
            {
                if (this._pk_Co_Tran != value)
                {
                    this._pk_Co_Tran = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tran"));
                }
            }
        }

        [DatabaseColumn("des_tran", ColumnDomain.VarChar, Size=60, Nullable=false, IsDescripcion=true)]
        public string Des_Tran
        {
            get
            {
                return this._descTran;
            }
            set
            {
                if (this._descTran != value)
                {
                    this._descTran = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Des_Tran"));
                }
            }
        }

        /// <summary>
        /// Nullable in its mapping, while Des_Tran is not; both start empty.
        /// </summary>
        [DatabaseColumn("resp_tra", ColumnDomain.VarChar, Size=60, Nullable=true)]
        public string Resp_Tra
        {
            get
            {
                return this._respTran;
            }
            set
            {
                if (this._respTran != value)
                {
                    this._respTran = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Resp_Tra"));
                }
            }
        }

        /// <summary>
        /// Unlike the other string columns here, dis_cen is given no Size.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable=true)]
        public string Dis_Cen
        {
            get
            {
                return this._disCen;
            }
            set
            {
                if (this._disCen != value)
                {
                    this._disCen = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        public DateTime FecCom
        {
            get
            {
                return this._fecCom;
            }
            // Stored with no comparison or notification, so PropertyChanged listeners are not told
            // of changes to FecCom or NumCom.
            set
            {
                this._fecCom = value;
            }
        }

        public int NumCom
        {
            get
            {
                return this._numCom;
            }
            set
            {
                this._numCom = value;
            }
        }
    }
}
