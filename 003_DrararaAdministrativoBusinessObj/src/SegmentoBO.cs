/*
 * Holds one row of the saSegmento table. The key, description, two account fields and a
 * distribution field map to columns through DatabaseColumn attributes, plus an extra class-level
 * "Campo" column. Mapped setters raise PropertyChanged only on a real change. FecCom and NumCom
 * carry no column attribute and raise no event, so changes to them stay silent.
 */
#region Using

using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.DefinicionBO;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que permite guardar los datos de la tabla saSegmento
    /// </summary>
    [DatabaseTable("saSegmento")]
    [DatabaseColumn("Campo", ColumnDomain.Char, 6, CRUD = 16)]
    [Serializable]
    public class SegmentoBO : TablaBO, ISegmentoBO, IManejoInfContableBO
    {
        #region Declaraciones
        /// <summary>
        /// Stores class attributes
        /// </summary>
        private DateTime _fecCom;
        /// <summary>
        /// _numCom, like _fecCom above, is not set by the constructor; it starts at 0 and _fecCom
        /// at DateTime.MinValue.
        /// </summary>
        private int _numCom;
        private string _pk_co_seg;
        private string _seg_des;
        private string _c_cuenta;
        private string _p_cuenta;
        private string _disCen;
        #endregion
        #region Constructores

        /// <summary>
        /// Constructor, inicializando los valores de la clase
        /// </summary>
        public SegmentoBO()
        {
            // Four strings are set on their fields and raise no events. Dis_Cen goes through its
            // setter instead, so moving it from null to string.Empty raises PropertyChanged for
            // Dis_Cen during construction.
            _pk_co_seg = string.Empty;
            _seg_des = string.Empty;
            _p_cuenta = string.Empty;
            _c_cuenta = string.Empty;
            Dis_Cen = string.Empty;
        }


        public SegmentoBO(PKSegmentoBO objPk_Segmento)
        {

        }

        #endregion

        #region Propiedades

        /// <summary>
        /// The key is mapped as Co_Seg with CRUD mask 7, and again as Co_SegOri, flagged
        /// GetObjectOld, with CRUD mask 12; both are 8 characters wide.
        /// </summary>
        [DatabaseColumn("Co_Seg"
        , ColumnDomain.Char, 8, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_SegOri"
        , ColumnDomain.Char, 8, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string PK_Co_Seg
        {
            get
            {
                return _pk_co_seg;
            }
            set
            {
                // Strings compare by value, so assigning the same code again raises nothing.
                if (_pk_co_seg != value)
                {
                    _pk_co_seg = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("PK_Co_Seg"));
                }
            }
        }

        /// <summary>
        /// Marked as the description column; nullable, up to 60 characters.
        /// </summary>
        [DatabaseColumn("seg_des", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Seg_Des
        {
            get
            {
                return _seg_des;
            }
            set
            {
                if (_seg_des != value)
                {
                    _seg_des = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Seg_Des"));
                }
            }
        }

        [DatabaseColumn("c_cuenta", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string C_Cuenta
        {
            get
            {
                return _c_cuenta;
            }
            set
            {
                if (_c_cuenta != value)
                {
                    _c_cuenta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("C_Cuenta"));
                }
            }
        }

        [DatabaseColumn("p_cuenta", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string P_Cuenta
        {
            get
            {
                return _p_cuenta;
            }
            set
            {
                if (_p_cuenta != value)
                {
                    _p_cuenta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("P_Cuenta"));
                }
            }
        }
        /// <summary>
        /// No Size is given here, unlike the other VarChar columns of this class.
        /// </summary>
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get
            {
                return _disCen;
            }
            set
            {
                if (_disCen != value)
                {
                    _disCen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// FecCom and NumCom have plain setters that store every assignment without comparing or
        /// notifying.
        /// </summary>
        public DateTime FecCom
        {
            get
            {
                return _fecCom;
            }
            set
            {
                _fecCom = value;
            }
        }

        public int NumCom
        {
            get
            {
                return _numCom;
            }
            set
            {
                _numCom = value;

            }
        }
        #endregion

    }
}
