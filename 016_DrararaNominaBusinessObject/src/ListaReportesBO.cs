/*
 * Holds the report list for one product. The six-character Pk_Producto is the only mapped key,
 * with a second Ori mapping used on update. DataSource carries the fetched data as a DataSet and
 * has no column mapping at all.
 */
using System;
using System.ComponentModel;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Lista de reportes de un producto: the modules, report types and report groups that
    /// pObtenerListaReportes returns, as 009's ListaReportesBO holds them.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ListaReportesBO : TablaBO<PK_ListaReportesBO, ListaReportesBO>
    {
        private string pk_producto;
        private DataSet datasource;

        public ListaReportesBO()
        {
        }

        public ListaReportesBO(PK_ListaReportesBO objPk_ListaReportesBO)
            : base(objPk_ListaReportesBO)
        {
        }

        [DatabaseColumn("Producto", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("ProductoOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Producto
        {
            get { return pk_producto; }
            // PropertyChanged fires only when the product code really changes. String comparison
            // is by value, so null and empty count as different.
            set { if (pk_producto != value) { pk_producto = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Producto")); } }
        }

        public DataSet DataSource
        {
            get { return datasource; }
            // Unlike Pk_Producto, this setter neither compares values nor raises PropertyChanged.
            // Listeners are not told when the DataSet is replaced, and null is accepted.
            set { datasource = value; }
        }
    }
}
