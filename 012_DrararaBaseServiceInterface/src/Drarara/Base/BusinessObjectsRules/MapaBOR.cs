/*
 * Map rules reuse TablaDataBOR and add keyed first and last navigation, plus text map queries that
 * pass straight to MapaD.
 */
using Drarara.Base.BusinessObjects;
using Drarara.Base.Data;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjectsRules
{
    public sealed class MapaBOR : TablaDataBOR<MapaBOR, IPKMapaBO, IMapaBO, MapaRA, MapaBO, MapaD>
    {
        /// <summary>
        /// This takes a pk, so it is an overload alongside the inherited ObtenerPrimero(tokenBO)
        /// and does not replace it.
        /// </summary>
        public static IMapaBO ObtenerPrimero(IPKMapaBO pk, IDrararaTokenBO tokenBO)
        {
            // This costs two data calls: MapaD supplies the key, then the inherited ObtenerObjeto
            // loads the object for it.
            return ObtenerObjeto(MapaD.ObtenerPrimero(pk, tokenBO), tokenBO);
        }

        public static IMapaBO ObtenerUltimo(IPKMapaBO pk, IDrararaTokenBO tokenBO)
        {
            return ObtenerObjeto(MapaD.ObtenerUltimo(pk, tokenBO), tokenBO);
        }

        public static string ObtenerMapa(IDrararaTokenBO tokenBO, string producto)
        {
            return MapaD.ObtenerMapa(tokenBO, producto);
        }

        public static string ObtenerMapaUserW(IDrararaTokenBO tokenBO, string producto)
        {
            return MapaD.ObtenerMapaUserW(tokenBO, producto);
        }
    }
}
