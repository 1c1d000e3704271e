namespace Drarara.Nomina.BusinessObject.Properties
{
    /// <summary>
    /// Textos del producto Nómina: ProfitPlusBOR compara con ProductoRevision la versión del cliente.
    /// </summary>
    public static class Resources
    {
        public static string ProductoRevision
        {
            get { return DrararaBO.ctteProductoVersion; }
        }
    }
}
