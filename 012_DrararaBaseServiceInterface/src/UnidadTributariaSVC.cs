using System;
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
            throw new NotImplementedException();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IUnidadTributariaBO ArmarObtenerPrimero(IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IUnidadTributariaBO ArmarObtenerUltimo(IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IUnidadTributariaBO ArmarObtenerSiguiente(IPKUnidadTributariaBO pk, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IUnidadTributariaBO ArmarObtenerAnterior(IPKUnidadTributariaBO pk, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }
    }
    #endregion
}
