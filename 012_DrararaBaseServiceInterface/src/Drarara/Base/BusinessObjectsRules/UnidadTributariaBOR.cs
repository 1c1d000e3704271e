/*
 * Binds the UnidadTributaria key, business object, RA and data types into the shared TablaDataBOR
 * rules, adding nothing.
 */
using Drarara.Administrativo.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjectsRules
{
    public sealed class UnidadTributariaBOR : TablaDataBOR<UnidadTributariaBOR, IPKUnidadTributariaBO, IUnidadTributariaBO, UnidadTributariaRA, UnidadTributariaBO, UnidadTributariaD>
    {
    }
}
