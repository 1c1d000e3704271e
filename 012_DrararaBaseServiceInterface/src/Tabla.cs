using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ServiceInterface.Interfaces;
using Drarara.Base.Data.Interfaz.Interfaz;
using Drarara.Base.DefinicionError;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.Logger;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Interfaz básica de catalogo para tablas de referencias (codigo, descripcion,....).
    /// </summary>
    /// <typeparam name="TPK">Objeto que identifica unívocamente a TOBJ.</typeparam>
    /// <typeparam name="TOBJ">Es un BusinessObject que actúa de réplica de su BD.</typeparam>
    /// <typeparam name="TRA">Implementa las operaciones de Lectura/Escritura. Este parámetro no se expone</typeparam>
    public abstract class Tabla<TPK, TOBJ, TRA> : PersistenteSVC<TPK, TOBJ, TRA>, ITablaSC
        where TPK : IPKPersistenteBO
        where TOBJ : ITablaBO
        where TRA : IBaseRA<TPK, TOBJ>, new()
    {
        /// <summary>
        /// Acceso a primer registro.
        /// </summary>
        /// <param name="tokenBO">Identificador utilizado por el WCF para validar si tiene acceso.</param>
        /// <returns>Retorna el objeto asociado a la PK.</returns>
        public abstract TOBJ ArmarObtenerPrimero(IDrararaTokenBO tokenBO);

        /// <summary>
        /// Acceso a último registro.
        /// </summary>
        /// <param name="tokenBO">Identificador utilizado por el WCF para validar si tiene acceso.</param>
        /// <returns>Retorna el objeto asociado a la PK.</returns>
        public abstract TOBJ ArmarObtenerUltimo(IDrararaTokenBO tokenBO);

        /// <summary>
        /// Acceso a siguiente registro.
        /// </summary>
        /// <param name="pk">Objeto que contiene la parte lógica de la PK.</param>
        /// <param name="tokenBO">Identificador utilizado por el WCF para validar si tiene acceso.</param>
        /// <returns>Retorna el objeto asociado a la PK.</returns>
        public abstract TOBJ ArmarObtenerSiguiente(TPK pk, IDrararaTokenBO tokenBO);

        /// <summary>
        /// Acceso a anterior registro.
        /// </summary>
        /// <param name="pk">Objeto que contiene la parte lógica de la PK.</param>
        /// <param name="tokenBO">Identificador utilizado por el WCF para validar si tiene acceso.</param>
        /// <returns>Retorna el objeto asociado a la PK.</returns>
        public abstract TOBJ ArmarObtenerAnterior(TPK pk, IDrararaTokenBO tokenBO);

        /// <summary>
        /// InicializarServicio checks the Navegacion permission and returns the deserialized token
        /// used by the Armar call.
        /// </summary>
        public Object[] ObtenerPrimero(Object[] tokenBOXml)
        {
            IDrararaTokenBO tokenBO = InicializarServicio(IdPropiedadesPantalla.Navegacion, tokenBOXml);
            // Null from ArmarObtenerPrimero is not handled here. Overrides must return an object.
            return ArmarObtenerPrimero(tokenBO).ConvertirAPaquete();
        }

        public Object[] ObtenerUltimo(Object[] tokenBOXml)
        {
            IDrararaTokenBO tokenBO = InicializarServicio(IdPropiedadesPantalla.Navegacion, tokenBOXml);
            // Same permission and contract as ObtenerPrimero, for the last record.
            return ArmarObtenerUltimo(tokenBO).ConvertirAPaquete();
        }

        public Object[] ObtenerSiguiente(Object[] sPkObjetoBOXml, Object[] tokenBOXml)
        {
            IDrararaTokenBO tokenBO = InicializarServicio(IdPropiedadesPantalla.Navegacion, tokenBOXml);
            // The PK comes from the client payload. The neighbouring record is found relative to
            // it.
            return ArmarObtenerSiguiente(AuxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), tokenBO).ConvertirAPaquete();
        }

        public Object[] ObtenerAnterior(Object[] sPkObjetoBOXml, Object[] tokenBOXml)
        {
            IDrararaTokenBO tokenBO = InicializarServicio(IdPropiedadesPantalla.Navegacion, tokenBOXml);
            // Mirrors ObtenerSiguiente, moving backwards from the given PK.
            return ArmarObtenerAnterior(AuxiliarBase.Deserializar<TPK>(sPkObjetoBOXml), tokenBO).ConvertirAPaquete();
        }

        /// <summary>
        /// Próximo código.
        /// </summary>
        /// <param name="sPkObjetoBOXml">Objeto serializado que contiene la parte lógica de la PK.</param>
        /// <param name="tokenBOXml">Token serializado.</param>
        /// <returns>Retorna el Código.</returns>
        public String ObtenerProximoCodigo(String sPkObjetoBOXml, object[] tokenBOXml)
        {
            // Needs BaseModificacion rather than Navegacion. The PK arrives as a plain string and
            // is passed on without deserializing.
            IDrararaTokenBO tokenBO = InicializarServicio(IdPropiedadesPantalla.BaseModificacion, tokenBOXml);
            return ArmarObtenerProximoCodigo(sPkObjetoBOXml, tokenBO);
        }

        /// <summary>
        /// Derived tables override this to produce the next code. The base version throws.
        /// </summary>
        public virtual String ArmarObtenerProximoCodigo(String pk, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException("Metodo 'ArmarObtenerProximoCodigo(pk, token)' no implementado.");
        }
    }
}
