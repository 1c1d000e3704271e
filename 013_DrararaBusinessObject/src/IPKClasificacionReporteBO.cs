/*
 * Internal interface with the same two members as IPKClasificacionBO, string Pk_Co_Clasif and
 * byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKClasificacionReporteBO
    {
        string Pk_Co_Clasif { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
