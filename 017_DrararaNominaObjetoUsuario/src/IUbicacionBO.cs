

/*
 * Declares the settable fields of a location record keyed by Pk_Co_Ubicacion; several names, such
 * as Dis_Cen and Cod_Cta, also appear on ITrabajadorBO.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IUbicacionBO
    {
        string Pk_Co_Ubicacion { get; set; }
        string Des_Ubicacion { get; set; }
        string Cod_Ben { get; set; }
        string Cod_Suc { get; set; }
        string Co_Ingr { get; set; }
        string Cod_Cta { get; set; }
        string Cod_Caja { get; set; }
        string Forma_Pag { get; set; }
        string Dis_Cen { get; set; }
    }
}
