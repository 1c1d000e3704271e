/*
 * Represents one row of the saComisionTipo table: a key code, a required description and an
 * inactive flag. Each of these three setters raises PropertyChanged through the TablaBO base only
 * when the value really changes. FecCom, NumCom and Dis_Cen are plain stored values with no column
 * mapping and no notification. The parameterless constructor sets the strings to empty through the
 * properties. The constructor that takes a key object leaves the fields declared here at their
 * defaults.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    [DatabaseTable("saComisionTipo")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = 16)]
    public class ComisionTipoBO : TablaBO, IComisionTipoBO, IManejoInfContableBO
    {
        #region Propiedades

        /// <summary>
        /// FecCom and NumCom have no DatabaseColumn attribute and raise no change event, so
        /// assigning them is invisible to PropertyChanged listeners.
        /// </summary>
        private DateTime _fecCom;
        private int _numCom;
        public DateTime FecCom
        {
            set { _fecCom = value; }
            get { return _fecCom; }
        }

        public int NumCom
        {
            set { _numCom = value; }
            get { return _numCom; }
        }

        private string _pk_CodComi;
        /// <summary>
        /// The single backing field feeds two key columns, Co_Comi and Co_ComiOri, so both mappings
        /// always carry the same code; only the second is flagged GetObjectOld.
        /// </summary>
        [DatabaseColumn("Co_Comi", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_ComiOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Co_Comi
        {
            get { return _pk_CodComi; }
            set
            {
                // Comparing first suppresses repeat events: assigning "A1" twice raises
                // PropertyChanged only once.
                if (_pk_CodComi != value)
                {
                    _pk_CodComi = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Comi"));
                }
            }
        }

        private string _descComi;
        [DatabaseColumn("Des_Comi", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Comi
        {
            get { return _descComi; }
            set
            {
                if (_descComi != value)
                {
                    _descComi = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Des_Comi"));
                }
            }
        }

        private bool _inactivo;
        [DatabaseColumn("inactivo", ColumnDomain.Boolean, Nullable = false)]
        public bool Inactivo
        {
            get { return _inactivo; }
            set
            {
                if (_inactivo != value)
                {
                    _inactivo = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Inactivo"));
                }
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Like FecCom, Dis_Cen is not mapped to a column and does not notify on change.
        /// </summary>
        private string _dis_Cen;
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set { _dis_Cen = value; }
        }
        #endregion

        #region Constructores

        public ComisionTipoBO()
        {
            // Going through the properties raises PropertyChanged here for the key and the
            // description, because both start null and differ from the empty string. Inactivo
            // already holds false, so no event fires for it.
            Pk_Co_Comi = string.Empty;
            Des_Comi = string.Empty;
            Inactivo = false;
        }


        /// <summary>
        /// The argument is ignored, so the fields declared here stay null, false or zero.
        /// </summary>
        public ComisionTipoBO(PKComisionTipoBO objPk_ComisionTipo)
        {
        }
        #endregion
    }
}
