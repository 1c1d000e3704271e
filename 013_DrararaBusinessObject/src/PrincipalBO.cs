/*
 * Base for master records that pairs a timestamp with four-way navigation. Each subclass supplies
 * ArmarPrimero, ArmarUltimo, ArmarSiguiente and ArmarAnterior, and the public Primero, Ultimo,
 * Siguiente and Anterior pass them to Navegar. Navegar runs the builder and turns a SoapException
 * into either the exception the service serialized into the fault detail or a
 * DrararaBusinessException with code 4000 that names the public method. ValoresPorDefecto zeroes
 * the timestamp before the base defaults run.
 */
using System;
using System.Web.Services.Protocols;
using Drarara.Exceptions.Business;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Base de los registros maestros: marca de tiempo y navegación (primero, último, siguiente,
    /// anterior) que cada tabla arma contra su servicio.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class PrincipalBO<PK, OBJ> : ProfitPlusPersistenteBO<PK, OBJ>
        where PK : ProfitPlusPkBO<PK>, new()
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
    {
        private byte[] marca_tiempo;

        protected abstract OBJ ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu);
        protected abstract OBJ ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu);
        protected abstract OBJ ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu);
        protected abstract OBJ ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu);

        public PrincipalBO() : base() { }
        public PrincipalBO(PK objPK) : base(objPK) { }

        /// <summary>
        /// Marca_Tiempo is mapped twice: VALIDADOR for read, and VALIDADOROri, flagged
        /// GetObjectOld, for update and delete.
        /// </summary>
        [DatabaseColumn("VALIDADOR", ColumnDomain.TimeStamp, Nullable = false, CRUD = Read)]
        [DatabaseColumn("VALIDADOROri", ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = true, CRUD = Update | Delete)]
        public byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set { marca_tiempo = value; }
        }

        public override void ValoresPorDefecto()
        {
            Marca_Tiempo = new byte[8];
            base.ValoresPorDefecto();
        }

        public OBJ Primero(GeneralBO.ContextoMenu iContextoMenu) { return Navegar(ArmarPrimero, iContextoMenu, "Primero"); }
        public OBJ Ultimo(GeneralBO.ContextoMenu iContextoMenu) { return Navegar(ArmarUltimo, iContextoMenu, "Ultimo"); }
        public OBJ Siguiente(GeneralBO.ContextoMenu iContextoMenu) { return Navegar(ArmarSiguiente, iContextoMenu, "Siguiente"); }
        public OBJ Anterior(GeneralBO.ContextoMenu iContextoMenu) { return Navegar(ArmarAnterior, iContextoMenu, "Anterior"); }

        /// <summary>
        /// Un detalle SOAP no vacío trae la excepción serializada del servicio, que se relanza;
        /// si no, el mensaje SOAP se envuelve con el código 4000.
        /// </summary>
        private OBJ Navegar(Func<GeneralBO.ContextoMenu, OBJ> armar, GeneralBO.ContextoMenu iContextoMenu, string sMetodo)
        {
            try
            {
                // Exceptions other than SoapException pass through Navegar unchanged.
                return armar(iContextoMenu);
            }
            catch (SoapException s)
            {
                if (!string.IsNullOrEmpty(s.Detail.InnerText))
                    throw (Exception)objGeneralBOMetodos.Deserializar(s.Detail.InnerText);
                // sMetodo carries the public caller's name, e.g. "Siguiente" when reached through
                // Siguiente, so the error shows which navigation failed.
                throw new DrararaBusinessException("PrincipalBO", sMetodo, s.Message, 4000);
            }
        }
    }
}
