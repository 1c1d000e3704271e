using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Un concepto asociado a un grupo: an item of RelacionesXGrupoBO, saved and deleted one by one
    /// by the payroll rules. The relations are told apart by ToString, the item code.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ConceptoGrupoBO : BaseBO
    {
        private string pk_co_gru;
        private string pk_co_conce;

        [DatabaseColumn("Co_Gru", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Gru
        {
            get { return pk_co_gru; }
            set { if (pk_co_gru != value) { pk_co_gru = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Gru")); } }
        }

        [DatabaseColumn("Co_Conce", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Pk_Co_Conce
        {
            get { return pk_co_conce; }
            set { if (pk_co_conce != value) { pk_co_conce = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Conce")); } }
        }

        [DatabaseMethod("pInsertarConceptoGrupo", TipoOperacion = Crear)]
        [DatabaseMethod("pEliminarConceptoGrupo", TipoOperacion = Eliminar)]
        protected void ArmarActualizar()
        {
        }

        public override string ToString()
        {
            return Pk_Co_Conce;
        }
    }
}
