/*
 * Internal interface with a read-write string Pk_Co_Gru and byte-array Marca_Tiempo.
 */
namespace Drarara.BusinessObject
{
    interface IPKGrupoActivoFijoBO
    {
        string Pk_Co_Gru { get; set; }
        byte[] Marca_Tiempo { get; set; }
	}
}
