/*
 * Adds key-scoped navigation and next-code generation to PersistenteSVC. Each public navigation
 * call does three things: it calls InicializarServicio with a screen-property id to get the token,
 * unpacks the key as TPK, and runs an abstract Armar hook. The hook's result is then turned into a
 * transport array with ConvertirAPaquete. ObtenerProximoCodigo picks one of two virtual Armar
 * overloads by whether fijo and valorFijo are given. Both base versions throw, so a subclass
 * overrides the one its callers use. TRA must have a public parameterless constructor.
 */
using System;
using Drarara.Base.DefinicionBO;
using Drarara.Base.Data.Interfaz.Interfaz;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// 
    /// </summary>
    /// <typeparam name="TPK"></typeparam>
    /// <typeparam name="TOBJ"></typeparam>
    /// <typeparam name="TRA"></typeparam>
    public abstract class TablaPkSVC<TPK, TOBJ, TRA> : PersistenteSVC<TPK, TOBJ, TRA>, ITablaPkSC
        where TPK : IPKPersistenteBO
        where TOBJ : ITablaBO
        where TRA : IBaseRA<TPK, TOBJ>, new()
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public abstract TOBJ ArmarObtenerPrimeroConPK(TPK pk, IDrararaTokenBO tokenBO);

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public abstract TOBJ ArmarObtenerUltimoConPK(TPK pk, IDrararaTokenBO tokenBO);

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public abstract TOBJ ArmarObtenerSiguiente(TPK pk, IDrararaTokenBO tokenBO);

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public abstract TOBJ ArmarObtenerAnterior(TPK pk, IDrararaTokenBO tokenBO);
        
        #region ITablaPkSC Members

        public object[] ObtenerPrimeroConPK(object[] sPkObjetoBOXml, object[] tokenBOXml)
        {
            // Navegacion is the screen property passed when the service is initialised for all
            // four navigation calls.
            IDrararaTokenBO token = InicializarServicio(AuxiliarDefinicionBOBase.IdPropiedadesPantalla.Navegacion, tokenBOXml);
            // The result of the hook is converted with ConvertirAPaquete so it can be returned as
            // an object array.
            return ArmarObtenerPrimeroConPK(AuxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), token).ConvertirAPaquete();
        }

        public object[] ObtenerUltimoConPK(object[] sPkObjetoBOXml, object[] tokenBOXml)
        {
            IDrararaTokenBO token = InicializarServicio(AuxiliarDefinicionBOBase.IdPropiedadesPantalla.Navegacion, tokenBOXml);
            return ArmarObtenerUltimoConPK(AuxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), token).ConvertirAPaquete();
        }

        public object[] ObtenerSiguiente(object[] sPkObjetoBOXml, object[] tokenBOXml)
        {
            IDrararaTokenBO token = InicializarServicio(AuxiliarDefinicionBOBase.IdPropiedadesPantalla.Navegacion, tokenBOXml);
            return ArmarObtenerSiguiente(AuxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), token).ConvertirAPaquete();
        }

        public object[] ObtenerAnterior(object[] sPkObjetoBOXml, object[] tokenBOXml)
        {
            IDrararaTokenBO token = InicializarServicio(AuxiliarDefinicionBOBase.IdPropiedadesPantalla.Navegacion, tokenBOXml);
            return ArmarObtenerAnterior(AuxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), token).ConvertirAPaquete();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sPkObjetoBOXml"></param>
        /// <param name="fijo"></param>
        /// <param name="valorFijo"></param>
        /// <param name="tokenBOXml"></param>
        /// <returns></returns>
        public string ObtenerProximoCodigo(string sPkObjetoBOXml, string fijo, string valorFijo, Object[] tokenBOXml)
        {
            // Code generation initialises the service with the Lectura property instead of
            // Navegacion.
            IDrararaTokenBO token = InicializarServicio(AuxiliarDefinicionBOBase.IdPropiedadesPantalla.Lectura, tokenBOXml);
            // The two-argument overload is used only when both values are null or empty. For
            // example, fijo "" with valorFijo "A" goes to the four-argument overload.
            if (String.IsNullOrEmpty(fijo) && String.IsNullOrEmpty(valorFijo))
            {
                return ArmarObtenerProximoCodigo(sPkObjetoBOXml, token);
            }
            else
            {
                return ArmarObtenerProximoCodigo(sPkObjetoBOXml, fijo, valorFijo, token);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sPkObjetoBOXml"></param>
        /// <param name="tokenBOXml"></param>
        /// <returns></returns>
        public virtual string ObtenerProximoCodigo(string sPkObjetoBOXml, Object[] tokenBOXml)
        {
            // Passing two empty strings sends this call down the two-argument
            // ArmarObtenerProximoCodigo path.
            return ObtenerProximoCodigo(sPkObjetoBOXml, String.Empty, String.Empty, tokenBOXml);
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public virtual string ArmarObtenerProximoCodigo(string pk, IDrararaTokenBO tokenBO)
        {
            // Services such as GrupoCampoSVC and MapaSVC override this overload to supply their
            // own table and column.
            throw new NotImplementedException("Metodo 'ArmarObtenerProximoCodigo(pk, token)' no implementado.");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="fijo"></param>
        /// <param name="valorFijo"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public virtual string ArmarObtenerProximoCodigo(string pk, string fijo, string valorFijo, IDrararaTokenBO tokenBO)
        {
            // Reached when fijo or valorFijo is non-empty. A subclass must override this overload
            // to support that case.
            throw new NotImplementedException("Metodo 'ArmarObtenerProximoCodigo(pk, fijo, valorFijo, token)' no implementado.");
        }
        #endregion
    }
}
