/*
 * Maps one row of SNEM_GR, the pairing of a group code with a worker code, as a business object
 * whose two key properties report changes through OnPropertyChanged. It makes no service calls of
 * its own.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Relación de un trabajador con un grupo (tabla SNEM_GR).
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNEM_GR")]
    public class TrabajadorGrupoBO : BaseBO
    {
        private string pk_co_gru;
        /// <summary>
        /// The same key maps to Co_Gru for insert and select and to Co_GruOri for delete.
        /// Pk_Cod_Emp below follows the same pattern with a 17-character code.
        /// </summary>
        [DatabaseColumn("Co_Gru", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        [DatabaseColumn("Co_GruOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Co_Gru
        {
            get { return pk_co_gru; }
            // Assigning the value already held raises no event.
            set { if (pk_co_gru != value) { pk_co_gru = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Gru")); } }
        }

        private string pk_cod_emp;
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } }
        }

        public TrabajadorGrupoBO()
            : base()
        { }

        public override string ToString()
        {
            return Pk_Co_Gru;
        }
    }
}
