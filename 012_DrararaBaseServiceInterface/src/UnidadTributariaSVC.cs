/*
 * Serves UnidadTributaria records through the Tabla base, with one service instance per call. Each
 * Armar override passes its key and token unchanged to the matching static UnidadTributariaBOR
 * method. ValoresPorDefectoInt sets the screen from the IdPantallaBase enum and the module as a
 * literal.
 */
using System.ServiceModel;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.DefinicionBO;
using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.ServiceInterface
{
    #region ServiceAcciones
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class UnidadTributariaSVC : Tabla<IPKUnidadTributariaBO, IUnidadTributariaBO, UnidadTributariaRA>, IUnidadTributariaSC
    {
        /// <summary>
        /// 
        /// </summary>
        protected override void ValoresPorDefectoInt()
        {
            // The screen id comes from the enum member cast to int, and the module is the literal
            // 12.
            Pantalla = (int)AuxiliarDefinicionBOBase.IdPantallaBase.UnidadTributaria;
            Modulo = 12;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IUnidadTributariaBO ArmarObtenerPrimero(IDrararaTokenBO tokenBO)
        {
            // Fetches the first record, for navigation that starts without a key.
            return UnidadTributariaBOR.ObtenerPrimero(tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IUnidadTributariaBO ArmarObtenerUltimo(IDrararaTokenBO tokenBO)
        {
            return UnidadTributariaBOR.ObtenerUltimo(tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IUnidadTributariaBO ArmarObtenerSiguiente(IPKUnidadTributariaBO pk, IDrararaTokenBO tokenBO)
        {
            // Moves from the given key to the next record. ArmarObtenerAnterior does the same in
            // the other direction.
            return UnidadTributariaBOR.ObtenerSiguiente(pk, tokenBO);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IUnidadTributariaBO ArmarObtenerAnterior(IPKUnidadTributariaBO pk, IDrararaTokenBO tokenBO)
        {
            return UnidadTributariaBOR.ObtenerAnterior(pk, tokenBO);
        }

        public override IUnidadTributariaBO ArmarObtenerObjeto(IPKUnidadTributariaBO pk, IDrararaTokenBO tokenBO)
        {
            // Loads the single record that the given key identifies.
            return UnidadTributariaBOR.ObtenerObjeto(pk, tokenBO);
        }

        public override IDataBaseBO ArmarActualizar(IUnidadTributariaBO obj, IDrararaTokenBO tokenBO)
        {
            // Saves the object and returns the IDataBaseBO that UnidadTributariaBOR produces.
            return UnidadTributariaBOR.Actualizar(obj, tokenBO);
        }
    }
    #endregion
}
