/*
 * Internal interface whose only member is the string Pk_Co_Mone, with no Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKTasaBO
    {
        string Pk_Co_Mone { get; set; }
	}
}
