/*
 * Internal contract of three string codes plus a byte array, each gettable and settable.
 */
namespace Drarara.Nomina.BusinessObject
{
    interface IPKFichaEmpleadoBO
    {
        string Pk_Co_FicEm { get; set; }
        string Pk_Co_Ficha { get; set; }
        string Pk_Co_Empleado { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }
}
