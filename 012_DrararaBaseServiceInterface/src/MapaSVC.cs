/*
 * Serves Mapa records through TablaPkSVC, so first and last records can be looked up within a
 * given key. Each Armar override forwards to the matching static MapaBOR method. ObtenerMapa and
 * ObtenerMapaUserW unpack the token themselves and return MapaBOR's string directly, instead of a
 * serialized object array.
 */
using System;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.DefinicionBO;
using Drarara.Base.Data.Interfaz;
using System.ServiceModel;

namespace Drarara.Base.ServiceInterface
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class MapaSVC : TablaPkSVC<IPKMapaBO, IMapaBO, MapaRA>, IMapaSC
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="objPkMapa"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IMapaBO ArmarObtenerPrimeroConPK(IPKMapaBO objPkMapa, IDrararaTokenBO tokenBO)
        {
            // The first record is found within the scope of the given key, not across the whole
            // table.
            return MapaBOR.ObtenerPrimero(objPkMapa, tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objPkMapa"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IMapaBO ArmarObtenerUltimoConPK(IPKMapaBO objPkMapa, IDrararaTokenBO tokenBO)
        {
            return MapaBOR.ObtenerUltimo(objPkMapa, tokenBO);
        }

        public override IMapaBO ArmarObtenerSiguiente(IPKMapaBO pk, IDrararaTokenBO tokenBO)
        {
            return MapaBOR.ObtenerSiguiente(pk, tokenBO);
        }

        public override IMapaBO ArmarObtenerAnterior(IPKMapaBO pk, IDrararaTokenBO tokenBO)
        {
            return MapaBOR.ObtenerAnterior(pk, tokenBO);
        }

        public override IMapaBO ArmarObtenerObjeto(IPKMapaBO pk, IDrararaTokenBO tokenBO)
        {
            return MapaBOR.ObtenerObjeto(pk, tokenBO);
        }


        public override IDataBaseBO ArmarActualizar(IMapaBO obj, IDrararaTokenBO tokenBO)
        {
            return MapaBOR.Actualizar(obj, tokenBO);
        }

        public override string ArmarObtenerProximoCodigo(string strCodigo, IDrararaTokenBO tokenBO)
        {
            // Asks MapaBOR for the next number, passing table "MpMapa", column "co_mapa", the
            // current code and 6.
            return MapaBOR.ObtenerProximoNumero("MpMapa", "co_mapa", strCodigo, 6, tokenBO);
        }

        /// <summary>
        /// Returns a plain string for the given producto, with no base-class initialisation step
        /// before the MapaBOR call.
        /// </summary>
        public string ObtenerMapa(Object[] token, string producto)
        {
            return MapaBOR.ObtenerMapa(AuxiliarBase.Deserializar<IDrararaTokenBO>(token), producto);
        }

        public string ObtenerMapaUserW(Object[] token, string producto)
        {
            // Same call shape as ObtenerMapa, sent to MapaBOR.ObtenerMapaUserW.
            return MapaBOR.ObtenerMapaUserW(AuxiliarBase.Deserializar<IDrararaTokenBO>(token), producto);
        }

        #region BaseSVC Members
        protected override void ValoresPorDefectoInt()
        {
            // Pantalla 122 and Modulo 12 are the values the base class keeps for this service.
            Pantalla = 122;
            Modulo = 12;
        }
        #endregion
    }
}
