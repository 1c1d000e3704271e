/*
 * Line key over IPKBaseBO: the integer line number Pk_Reng_Num.
 */
using static Drarara.Base.DefinicionBO.PantalladeBusqueda;

namespace Drarara.Base.DefinicionBO
{
    public interface IPKRenglonBO : IPKBaseBO
    {
        int Pk_Reng_Num { get; set; }
    }
}
