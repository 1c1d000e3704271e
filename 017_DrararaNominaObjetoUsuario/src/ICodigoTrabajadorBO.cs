/*
 * Contract for objects that expose an employee code as the read-write Pk_Cod_Emp.
 */
#region


#endregion

namespace Drarara.Nomina.Objeto.Usuario
{
    public interface ICodigoTrabajadorBO
    {
        string Pk_Cod_Emp { get; set;}
    }
}
