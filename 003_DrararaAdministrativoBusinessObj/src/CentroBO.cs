/*
 * Describes one scCentros row as an object that the TablaBO base loads and saves using its
 * attributes. The class names the table and adds a Campo column, and each property names its own
 * column. The key code is declared twice, as Co_CenOri flagged GetObjectOld and as Co_Cen, with
 * different CRUD values. Each setter raises PropertyChanged through the base only when the new
 * value differs from the stored one.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("scCentros")]
    [DatabaseColumn("Campo",ColumnDomain.Char,Size=6, CRUD=16)]    
    [Serializable]
    public class CentroBO : TablaBO, ICentroBO
    {
        private string _pk_Co_Cen;
        private string _des_Cen;

        //CONSTRUCTORES
        public CentroBO()
        {
           // The constructor writes the fields directly, so building the object raises no
           // PropertyChanged, and both strings start empty rather than null.
           _pk_Co_Cen = string.Empty;
           _des_Cen = string.Empty;
        }

        public CentroBO(IPKCentroBO objPk_Centro)
        {

        }

        //PROPIEDADES

        [DatabaseColumn("Co_CenOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 12, GetObjectOld = true)]
        [DatabaseColumn("Co_Cen", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = 7)]
        public string Pk_Co_Cen
        {
            get { return _pk_Co_Cen; }
            set
            {
                if (_pk_Co_Cen != value)
                {
                    _pk_Co_Cen = value;                    
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cen"));
                }
            }
        }

        [DatabaseColumn("Des_Cen", ColumnDomain.VarChar, Size = 60, IsDescripcion = true, Nullable = true)]
        public string Des_Cen
        {
            get { return _des_Cen; }
            set
            {
                if (_des_Cen != value)
                {
                    _des_Cen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Cen"));
                }
            }
        }


    }

   
}
