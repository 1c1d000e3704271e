using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ServiceInterface.Interfaces;
using System;
using Drarara.Base.Data.Interfaz.Interfaz;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Interfaz básica de catalogo para tablas de referencias (codigo, descripcion,....).
    /// Esta tabla no tiene PK Lógica, por lo tanto no tiene ni primero, ni ultimo.
    /// </summary>
    /// <typeparam name="TPK">Objeto que identifica unívocamente a TOBJ.</typeparam>
    /// <typeparam name="TOBJ">Es un BusinessObject que actúa de réplica de su BD.</typeparam>
    /// <typeparam name="TRA">Implementa las operaciones de Lectura/Escritura. Este parámetro no se expone</typeparam>
    public abstract class TablaPkContextoSVC<TPK, TOBJ, TRA> : PersistenteContextoSVC<TPK, TOBJ, TRA>, ITablaPkContextoSC
        where TPK : IPKPersistenteBO
        where TOBJ : ITablaBO
        where TRA : IBaseRA<TPK, TOBJ>, new()
    {
        /// <summary>
        /// Acceso a primer registro.
        /// </summary>
        /// <param name="pk">Objeto que contiene la parte lógica de la PK.</param>
        /// <param name="tokenBO">Identificador utilizado por el WCF para validar si tiene acceso.</param>
        /// <returns>Retorna el objeto asociado a la PK.</returns>
        public abstract TOBJ ArmarObtenerPrimeroConPK(TPK pk, IDrararaTokenBO tokenBO, Int32 contexto);

        /// <summary>
        /// Acceso a último registro.
        /// </summary>
        /// <param name="pk">Objeto que contiene la parte lógica de la PK.</param>
        /// <param name="tokenBO">Identificador utilizado por el WCF para validar si tiene acceso.</param>
        /// <returns>Retorna el objeto asociado a la PK.</returns>
        public abstract TOBJ ArmarObtenerUltimoConPK(TPK pk, IDrararaTokenBO tokenBO, Int32 contexto);

        /// <summary>
        /// Acceso a siguiente registro.
        /// </summary>
        /// <param name="pk">Objeto que contiene la parte lógica de la PK.</param>
        /// <param name="tokenBO">Identificador utilizado por el WCF para validar si tiene acceso.</param>
        /// <returns>Retorna el objeto asociado a la PK.</returns>
        public abstract TOBJ ArmarObtenerSiguiente(TPK pk, IDrararaTokenBO tokenBO, Int32 contexto);

        /// <summary>
        /// Acceso a anterior registro.
        /// </summary>
        /// <param name="pk">Objeto que contiene la parte lógica de la PK.</param>
        /// <param name="tokenBO">Identificador utilizado por el WCF para validar si tiene acceso.</param>
        /// <returns>Retorna el objeto asociado a la PK.</returns>
        public abstract TOBJ ArmarObtenerAnterior(TPK pk, IDrararaTokenBO tokenBO, Int32 contexto);

        /// <summary>
        /// Unlike TablaContextoSVC, first and last take a PK. It is deserialized from the client
        /// payload and forwarded with contexto.
        /// </summary>
        public object[] ObtenerPrimeroConPK(object[] sPkObjetoBOXml, object[] tokenBOXml, Int32 contexto)
        {
            var tokenBO = InicializarServicio(IdPropiedadesPantalla.Navegacion, tokenBOXml);
            // Permission is Navegacion. Overrides must return an object, since ConvertirAPaquete
            // is called on the result.
            return ArmarObtenerPrimeroConPK(_auxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), tokenBO, contexto).ConvertirAPaquete();
        }

        public object[] ObtenerUltimoConPK(object[] sPkObjetoBOXml, object[] tokenBOXml, Int32 contexto)
        {
            var tokenBO = InicializarServicio(IdPropiedadesPantalla.Navegacion, tokenBOXml);
            // Same permission and contract as ObtenerPrimeroConPK, for the last record.
            return ArmarObtenerUltimoConPK(_auxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), tokenBO, contexto).ConvertirAPaquete();
        }

        public object[] ObtenerSiguiente(object[] sPkObjetoBOXml, object[] tokenBOXml, Int32 contexto)
        {
            var tokenBO = InicializarServicio(IdPropiedadesPantalla.Navegacion, tokenBOXml);
            // The PK is deserialized with the instance helper _auxiliarBase. Navigation is
            // relative to it and to contexto.
            return ArmarObtenerSiguiente(_auxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), tokenBO, contexto).ConvertirAPaquete();
        }

        public object[] ObtenerAnterior(object[] sPkObjetoBOXml, object[] tokenBOXml, Int32 contexto)
        {
            var tokenBO = InicializarServicio(IdPropiedadesPantalla.Navegacion, tokenBOXml);
            // Mirrors ObtenerSiguiente, moving backwards from the given PK.
            return ArmarObtenerAnterior(_auxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), tokenBO, contexto).ConvertirAPaquete();
        }

        /// <summary>
        /// Próximo código.
        /// </summary>
        /// <param name="codigo">Objeto serializado que contiene la parte lógica de la PK.</param>
        /// <param name="tokenSer">Token serializado.</param>
        /// <param name="contexto">Contexto.</param>
        /// <returns>Retorna el Código.</returns>
        public String ObtenerProximoCodigo(String codigo, object[] tokenSer, Int32 contexto)
        {
            // Only Lectura is required. The code string is forwarded unparsed with contexto.
            var tokenBO = InicializarServicio(IdPropiedadesPantalla.Lectura, tokenSer);
            return ArmarObtenerProximoCodigo(codigo, tokenBO, contexto);
        }

        /// <summary>
        /// Derived tables override this to compute the next code. The base version throws.
        /// </summary>
        public virtual String ArmarObtenerProximoCodigo(String pk, IDrararaTokenBO tokenBO, Int32 contexto)
        {
            throw new NotImplementedException();
        }
    }
}
