/*
 * Holds one row of the saZona table. The key Pk_Co_Zon is mapped as both Co_Zon and Co_ZonOri,
 * next to Zon_Des and Dis_Cen, and each of these setters stores and notifies only when the value
 * differs. FecCom and NumCom are unmapped and stored without any check or notification.
 */
using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saZona")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = 16)]
    public class ZonaBO : TablaBO, IZonaBO
    {
        #region Campos

        private DateTime _fecCom;
        private int _numCom;
        private string _pk_CodZon;
        private string _descZon;
        private string _disCen;

        #endregion

        #region Propiedades

        /// <summary>
        /// The key is declared under two column names: Co_Zon with CRUD 7, and Co_ZonOri with CRUD
        /// 12 and GetObjectOld set.
        /// </summary>
        [DatabaseColumn("Co_Zon", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_ZonOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Co_Zon
        {
            get { return _pk_CodZon; }
            set
            {
                if (_pk_CodZon != value)
                {
                    _pk_CodZon = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Zon"));
                }
            }
        }

        /// <summary>
        /// Zon_Des is the IsDescripcion column, limited to 60 characters, but the setter checks
        /// neither length nor null.
        /// </summary>
        [DatabaseColumn("Zon_Des", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Zon_Des
        {
            get { return _descZon; }
            set
            {
                if (_descZon != value)
                {
                    _descZon = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Zon_Des"));
                }
            }
        }

        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _disCen; }
            set
            {
                if (_disCen != value)
                {
                    _disCen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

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


        public Int32 NumCom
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

        #region Constructores

        /// <summary>
        /// Each empty string replaces a null field, so all three setters see a change and notify
        /// during construction.
        /// </summary>
        public ZonaBO()
        {
            Pk_Co_Zon = string.Empty;
            Zon_Des = string.Empty;
            Dis_Cen = string.Empty;
        }

        /// <summary>
        /// The body is empty, so Pk_Co_Zon, Zon_Des and Dis_Cen stay null here rather than empty as
        /// in the parameterless constructor.
        /// </summary>
        public ZonaBO(PKZonaBO objPk_Zona)
        {
        }

        #endregion
    }
}
