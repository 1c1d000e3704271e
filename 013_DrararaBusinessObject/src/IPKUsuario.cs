/*
 * Internal interface with two read-write strings, Pk_Cod_Usuario and Pk_Password.
 */
namespace Drarara.BusinessObject
{
    interface IPKUsuario
    {
        string Pk_Cod_Usuario { get; set; }
        string Pk_Password { get; set; }
	}
}
