using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Tabla de valores by its text code (SNTABLA, co_tabla), as PK_ValorBO names it. Only its
    /// key is kept: nothing else uses the object.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTABLA")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ValorBO : TablaBO<PK_ValorBO, ValorBO>, IPKValorBO
    {
        private string pk_co_tabla;

        public ValorBO()
        {
        }

        public ValorBO(PK_ValorBO objPk_ValorBO)
            : base(objPk_ValorBO)
        {
        }

        [DatabaseColumn("Co_Tabla", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_TablaOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Tabla
        {
            get { return pk_co_tabla; }
            set { if (pk_co_tabla != value) { pk_co_tabla = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tabla")); } }
        }
    }
}
