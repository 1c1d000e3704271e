/*
 * Declares the read-write members Pk_Co_Cont and Marca_Tiempo for implementing classes.
 */
namespace Drarara.Nomina.BusinessObject
{
    internal interface IPKContratoPrecedenciaBO
    {
        string Pk_Co_Cont { get; set; }
        byte[] Marca_Tiempo { get; set; }
    }   
}
