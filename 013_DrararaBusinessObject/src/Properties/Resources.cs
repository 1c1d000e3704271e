/*
 * Gives code inside the assembly the product version, taken from DrararaBO's constant, and a fixed
 * revision string.
 */
namespace Drarara.BusinessObject.Properties
{
    /// <summary>
    /// Textos del producto Contabilidad.
    /// </summary>
    internal static class Resources
    {
        internal static string ProductoVersion
        {
            get { return DrararaBO.ctteProductoVersion; }
        }

        internal static string ProductoRevision
        {
            get { return "3.3.0.0"; }
        }
    }
}
