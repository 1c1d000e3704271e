/*
 * Internal interface with three strings and the int Pk_Reng_Num, and no Marca_Tiempo member.
 */
namespace Drarara.BusinessObject
{
    interface IPKMapeoCuentaRenglonBO
    {
        string Pk_Co_Mapeo { get; set; }
        string Pk_Co_Cue { get; set; }
        string Pk_Co_Clasif { get; set; }
        int Pk_Reng_Num { get; set; }
	}
}
