/*
 * Additional-field rules add nothing to TablaDataBOR; every operation is routed to
 * CampoAdicionalD.
 */
using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjectsRules
{
    public sealed class CampoAdicionalBOR : TablaDataBOR<CampoAdicionalBOR, IPKCampoAdicionalBO, ICampoAdicionalBO, CampoAdicionalRA, CampoAdicionalBO, CampoAdicionalD>
    {
    }
}
