using System;
using System.Reflection;
using System.Web.Services.Protocols;
using Drarara.Exceptions.Business;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Base de los registros que se leen y guardan a través de un servicio web. PK es la clave con
    /// la que se obtiene el registro; OBJ es el tipo del registro. Original guarda la copia del
    /// registro tal como se leyó o guardó por última vez.
    /// </summary>
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class ProfitPlusPersistenteBO<PK, OBJ> : BaseBO
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
    {
        private GeneralBO.TipoObjeto tipoObjeto;
        private OBJ original;

        /// <summary>
        /// Avisa al documento padre los cambios de este objeto cuando es uno de sus renglones.
        /// </summary>
        [NonSerialized()]
        public EventHandler eventRenglonCambio;

        protected virtual OBJ ArmarObtenerObjeto(PK ObjetoPk)
        {
            throw new NotImplementedException("El metodo ArmarObtenerObjeto no esta Implementado");
        }

        protected virtual void ArmarActualizar(ref OBJ objeto)
        {
            throw new NotImplementedException("El metodo ArmarActualizar no esta Implementado");
        }

        public ProfitPlusPersistenteBO()
        {
            ValoresPorDefecto();
        }

        public ProfitPlusPersistenteBO(PK objPK)
        {
            ValoresPorDefecto();
            ActualizarObjetoBaseDesdeObjeto(objPK, false);
        }

        public virtual void ValoresPorDefecto()
        {
            this.Desactivar_OnPropertyChanged = false;
            this.ReiniciarListaAtributos();
            this.TipoObjeto = GeneralBO.TipoObjeto.Nuevo;
            this.Original = (OBJ)this.MemberwiseClone();
            this.Original.Original = default(OBJ);
            this.Estado = GeneralBO.Estado.Inicial;
        }

        public GeneralBO.TipoObjeto TipoObjeto
        {
            get { return tipoObjeto; }
            set { tipoObjeto = value; }
        }

        public OBJ Original
        {
            get { return original; }
            set { original = value; }
        }

        public OBJ ObtenerObjeto(PK ObjetoPk)
        {
            try
            {
                return this.ArmarObtenerObjeto(ObjetoPk);
            }
            catch (SoapException s)
            {
                throw ExcepcionServicio(s, GetType().Name, "ObtenerObjeto", 4000);
            }
        }

        public void Actualizar(OBJ ObjetoBO)
        {
            try
            {
                this.ArmarActualizar(ref ObjetoBO);
            }
            catch (SoapException s)
            {
                throw ExcepcionServicio(s, GetType().Name, "Actualizar", 4000);
            }
        }

        /// <summary>
        /// El registro pasa a ser viejo (ya guardado) y sin cambios; su estado actual queda como el
        /// Original.
        /// </summary>
        public virtual void ReiniciarObjetoViejo()
        {
            this.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
            this.Original = (OBJ)this.Clone();
            this.Original.Original = default(OBJ);
            this.ReiniciarListaAtributos();
            this.Estado = GeneralBO.Estado.Inicial;
            ReiniciarObjetoConRenglonesEliminados();
        }

        public virtual void ReiniciarObjetoConRenglonesEliminados()
        {
        }

        /// <summary>
        /// Deja el objeto con sus valores por defecto, como recién creado, para volver a usarlo.
        /// </summary>
        public void Dispose()
        {
            ValoresPorDefecto();
        }

        public OBJ Clonar()
        {
            return (OBJ)this.Clone();
        }

        /// <summary>
        /// Copia cada propiedad pública de objPK a la del mismo nombre de este objeto. Con bTodos en
        /// false se salta la que este tipo no tiene o no puede escribir; con true, esa falta se
        /// lanza.
        /// </summary>
        public void ActualizarObjetoBaseDesdeObjeto(object objPK, bool bTodos)
        {
            Type tipoDestino = GetType();
            foreach (PropertyInfo spi in objPK.GetType().GetProperties())
            {
                PropertyInfo tpi = tipoDestino.GetProperty(spi.Name);
                if (tpi == null || !tpi.CanWrite)
                {
                    if (bTodos)
                        throw new DrararaBusinessException(tipoDestino.Name, "ActualizarObjetoBaseDesdeObjeto", spi.Name, 4000);
                    continue;
                }
                tpi.SetValue(this, spi.GetValue(objPK, null), null);
            }
        }

        public void ActualizarObjetoBaseDesdeObjeto<T>(T objPK, bool bTodos)
        {
            ActualizarObjetoBaseDesdeObjeto((object)objPK, bTodos);
        }
    }
}
