/*
 * Field-group rules add nothing to TablaDataBOR; every operation is routed to GrupoCampoD.
 */
using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjectsRules
{
    public sealed class GrupoCampoBOR : TablaDataBOR<GrupoCampoBOR, IPKGrupoCampoBO, IGrupoCampoBO, GrupoCampoRA, GrupoCampoBO, GrupoCampoD>
    {
    }
}
