/*
 * Base for master tables. Each public navigation or next-code operation calls its protected Armar
 * counterpart and turns a SoapException from the service into the exception ExcepcionServicio
 * builds, tagged with the concrete class name and the operation name. The Armar defaults throw
 * NotImplementedException, which is not a SoapException and so reaches the caller unwrapped;
 * subclasses override the ones their service supports. It also adds the row timestamp columns,
 * written on insert and sent from the old object on update.
 */
using System;
using System.Web.Services.Protocols;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Base de las tablas maestras: navegación (primero, último, siguiente, anterior) y búsqueda
    /// del próximo código, que cada tabla implementa con su servicio.
    /// </summary>
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class TablaBO<PK, OBJ> : ProfitPlusPersistenteBO<PK, OBJ>
        where PK : ProfitPlusPkBaseBO, new()
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
    {
        /// <summary>
        /// Stored by reference. Unlike the key setters of the subclasses, the setter neither copies
        /// the array nor raises PropertyChanged.
        /// </summary>
        private byte[] marca_tiempo;

        public virtual string ArmarProximoCodigo(string sPrefijo)
        {
            throw new NotImplementedException("El metodo ArmarProximoCodigo no esta Implementado");
        }

        /// <summary>
        /// Subclasses that navigate override all four. The menu context is passed through, but the
        /// overrides in TablaValoresBO, TarifaIslrBO and TipoPrestamoBO do not read it.
        /// </summary>
        protected virtual OBJ ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new NotImplementedException("El metodo ArmarPrimero no esta Implementado");
        }

        protected virtual OBJ ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new NotImplementedException("El metodo ArmarUltimo no esta Implementado");
        }

        protected virtual OBJ ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new NotImplementedException("El metodo ArmarSiguiente no esta Implementado");
        }

        protected virtual OBJ ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new NotImplementedException("El metodo ArmarAnterior no esta Implementado");
        }

        public TablaBO()
            : base()
        {
        }

        public TablaBO(PK objPK)
            : base(objPK)
        {
        }

        /// <summary>
        /// Marca de tiempo del registro: se escribe al crear y, al actualizar, la leída viaja como
        /// validadorori para el control de concurrencia.
        /// </summary>
        [DatabaseColumn("validador", ColumnDomain.TimeStamp, CRUD = (int)CRUD.Insert)]
        [DatabaseColumn("validadorori", ColumnDomain.TimeStamp, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set { marca_tiempo = value; }
        }

        public override void ValoresPorDefecto()
        {
            // A non-null eight-byte array, so the validador column has a fixed-length value on
            // insert. It is set before the base defaults run.
            Marca_Tiempo = new byte[8];
            base.ValoresPorDefecto();
        }

        public virtual bool GenerarDll(bool generarSiempre)
        {
            throw new NotImplementedException("El metodo GenerarDll no esta Implementado");
        }

        public string ProximoCodigo(string sPrefijo)
        {
            // GetType().Name gives the concrete class, for example TablaValoresBO, so the wrapped
            // error names the table whose service failed. Exceptions other than SoapException
            // propagate unchanged.
            try { return ArmarProximoCodigo(sPrefijo); }
            catch (SoapException ex) { throw ExcepcionServicio(ex, GetType().Name, "ProximoCodigo", 4000); }
        }

        public OBJ Primero(GeneralBO.ContextoMenu iContextoMenu)
        {
            // Same wrapping as ProximoCodigo, with the operation named Primero. Ultimo, Siguiente
            // and Anterior follow the same pattern with their own names.
            try { return ArmarPrimero(iContextoMenu); }
            catch (SoapException ex) { throw ExcepcionServicio(ex, GetType().Name, "Primero", 4000); }
        }

        public OBJ Ultimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            try { return ArmarUltimo(iContextoMenu); }
            catch (SoapException ex) { throw ExcepcionServicio(ex, GetType().Name, "Ultimo", 4000); }
        }

        public OBJ Siguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            try { return ArmarSiguiente(iContextoMenu); }
            catch (SoapException ex) { throw ExcepcionServicio(ex, GetType().Name, "Siguiente", 4000); }
        }

        public OBJ Anterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            try { return ArmarAnterior(iContextoMenu); }
            catch (SoapException ex) { throw ExcepcionServicio(ex, GetType().Name, "Anterior", 4000); }
        }
    }
}
