using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Un campo asociado a un grupo: an item of RelacionesXGrupoBO, saved and deleted one by one
    /// by the payroll rules. The relations are told apart by ToString, the item code.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CampoGrupoBO : BaseBO
    {
        private string pk_co_gru;
        private string pk_co_var;

        [DatabaseColumn("Co_Gru", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Gru
        {
            get { return pk_co_gru; }
            set { if (pk_co_gru != value) { pk_co_gru = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Gru")); } }
        }

        [DatabaseColumn("Co_Var", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Var
        {
            get { return pk_co_var; }
            set { if (pk_co_var != value) { pk_co_var = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Var")); } }
        }

        [DatabaseMethod("pInsertarCampoGrupo", TipoOperacion = Crear)]
        [DatabaseMethod("pEliminarCampoGrupo", TipoOperacion = Eliminar)]
        protected void ArmarActualizar()
        {
        }

        public override string ToString()
        {
            return Pk_Co_Var;
        }
    }
}
