/*
 * Maps one row of the saCaja table onto properties. DatabaseTable names the table, and each
 * DatabaseColumn names a column whose CRUD flags pick the operations that send it. The class-level
 * Campo column is flagged only for ProximoCodigo and has no backing property. Every mapped setter
 * returns early when the value is unchanged; otherwise it stores the value and raises the
 * inherited OnPropertyChanged with the property's name. Tasa is the one property with no column
 * attribute and no change notification.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using DefinicionBO = Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saCaja")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    public class CajaBO : TablaBO, ICajaBO
    {
        #region Datos
        private string _pkCodCaja;
        private string _descrip;
        /// <summary>
        /// The default constructor sets this to today's date; the key constructor leaves it at
        /// DateTime.MinValue.
        /// </summary>
        private DateTime _mesIni;
        private string _co_mone;
        private Boolean _inactivo;
        private string _disCen;
        /// <summary>
        /// Tasa is held in this object only: its property carries no DatabaseColumn attribute.
        /// </summary>
        private Decimal _tasa;
        private Int32 _numCom;
        private DateTime _fecCom;
        #endregion
        #region Propiedades
        /// <summary>
        /// Fields not set here keep their type defaults: Inactivo is false, NumCom and Tasa are 0,
        /// and FecCom is DateTime.MinValue.
        /// </summary>
        public CajaBO()
        {
            _pkCodCaja = String.Empty;
            _descrip = String.Empty;
            _mesIni = DateTime.Today;
            _co_mone = String.Empty;
            // This goes through the setter rather than the field. The field starts as null, so
            // changing it to empty counts as a change and raises PropertyChanged for Dis_Cen
            // during construction.
            Dis_Cen = String.Empty;
        }
        /// <summary>
        /// This constructor does not empty the strings or set MesIni to today. It only hands the
        /// key object to the inherited ActualizarObjetoBaseDesdeObjeto.
        /// </summary>
        public CajaBO(IPKCajaBO objPkCaja)
        {
            ActualizarObjetoBaseDesdeObjeto<IPKCajaBO>(objPkCaja);
        }

        /// <summary>
        /// The key is mapped twice. Cod_Caja is used for create, read and update. Cod_CajaOri carries
        /// the key's old value on update and delete, so a renamed code can still find its row.
        /// </summary>
        [DatabaseColumn("Cod_Caja", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Cod_CajaOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string PkCodCaja
        {
            get { return _pkCodCaja; }
            set
            {
                // String == compares by value, so assigning equal text raises no notification.
                if (_pkCodCaja == value) return;
                _pkCodCaja = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkCodCaja"));
            }
        }

        [DatabaseColumn("Descrip", ColumnDomain.Char, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Descrip
        {
            get { return _descrip; }
            set
            {
                if (_descrip == value) return;
                _descrip = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
            }
        }

        [DatabaseColumn("mes_ini", ColumnDomain.DateTime, Nullable = false)]
        public DateTime MesIni
        {
            get { return _mesIni; }
            set
            {
                if (_mesIni == value) return;
                _mesIni = value;
                OnPropertyChanged(new PropertyChangedEventArgs("MesIni"));
            }
        }

        [DatabaseColumn("Co_Mone", ColumnDomain.Char, Nullable = false)]
        public string Co_Mone
        {
            get { return _co_mone; }
            set
            {
                if (_co_mone == value) return;
                _co_mone = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));
            }
        }

        [DatabaseColumn("inactivo", ColumnDomain.Boolean, Nullable = false)]
        public Boolean Inactivo
        {
            get { return _inactivo; }
            set
            {
                if (_inactivo == value) return;
                _inactivo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Inactivo"));
            }
        }

        [DatabaseColumn("dis_cen", ColumnDomain.Char, Nullable = false)]
        public string Dis_Cen
        {
            get { return _disCen; }
            set
            {
                if (_disCen == value) return;
                _disCen = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
            }
        }

        /// <summary>
        /// FecCom and NumCom are only read. Edits to them are not written by insert or
        /// update.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = Buscar)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom == value) return;
                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }
        }

        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public Int32 NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom == value) return;
                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        /// <summary>
        /// Unlike the mapped properties, setting Tasa never raises PropertyChanged, so a bound view
        /// does not see a change.
        /// </summary>
        public decimal Tasa
        {
            get { return _tasa; }
            set
            {
                if (_tasa == value) return;
                _tasa = value;
            }
        }
        #endregion
    }
}
