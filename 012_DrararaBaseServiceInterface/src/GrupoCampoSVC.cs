/*
 * Serves GrupoCampo records through the Tabla base, with one service instance per call. Each Armar
 * override passes its primary key and token straight to the matching static GrupoCampoBOR method
 * and returns that result unchanged. The base class handles deserializing requests and serializing
 * replies. ValoresPorDefectoInt supplies the screen and module values the base class keeps.
 */
using System.ServiceModel;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.DefinicionBO;
using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.ServiceInterface
{
    #region ServiceAcciones
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class GrupoCampoSVC : Tabla<IPKGrupoCampoBO, IGrupoCampoBO, GrupoCampoRA>, IGrupoCampoSC
    {

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IGrupoCampoBO ArmarObtenerPrimero(IDrararaTokenBO tokenBO)
        {
            // Fetches the first record, for navigation that starts without a key.
            return GrupoCampoBOR.ObtenerPrimero(tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IGrupoCampoBO ArmarObtenerUltimo(IDrararaTokenBO tokenBO)
        {
            return GrupoCampoBOR.ObtenerUltimo(tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IGrupoCampoBO ArmarObtenerSiguiente(IPKGrupoCampoBO pk, IDrararaTokenBO tokenBO)
        {
            // Moves from the given key to the next record. ArmarObtenerAnterior does the same in
            // the other direction.
            return GrupoCampoBOR.ObtenerSiguiente(pk, tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IGrupoCampoBO ArmarObtenerAnterior(IPKGrupoCampoBO pk, IDrararaTokenBO tokenBO)
        {
            return GrupoCampoBOR.ObtenerAnterior(pk, tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IGrupoCampoBO ArmarObtenerObjeto(IPKGrupoCampoBO pk, IDrararaTokenBO tokenBO)
        {
            return GrupoCampoBOR.ObtenerObjeto(pk, tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IDataBaseBO ArmarActualizar(IGrupoCampoBO obj, IDrararaTokenBO tokenBO)
        {
            // Saves the object and returns the IDataBaseBO that GrupoCampoBOR produces.
            return GrupoCampoBOR.Actualizar(obj, tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="strCodigo"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override string ArmarObtenerProximoCodigo(string strCodigo, IDrararaTokenBO tokenBO)
        {
            // Asks GrupoCampoBOR for the next number, passing table "saAdiGrupo", column
            // "co_AdiGrupo", the current code and 8.
            return Drarara.Base.BusinessObjectsRules.GrupoCampoBOR.ObtenerProximoNumero("saAdiGrupo", "co_AdiGrupo", strCodigo, 8, tokenBO);
        }

        #region BaseSVC Members
        protected override void ValoresPorDefectoInt()
        {
            // Pantalla 92 and Modulo 12 are the values the base class keeps for this service.
            Pantalla = 92;
            Modulo = 12;
        }
        #endregion
    }
    #endregion
}
