/*
 * Company key over IPKBaseBO: one string code, Pk_Cod_Empresa.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IPKEmpresaBO : IPKBaseBO
    {
        string Pk_Cod_Empresa { get; set; }
    }
}
