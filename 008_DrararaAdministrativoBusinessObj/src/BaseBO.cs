using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Web.Services.Protocols;
using Drarara.Exceptions.Business;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Contiene todas las propiedades generales de los objetos de negocio del sistema administrativo: estado del
    /// registro, atributos modificados y notificación de cambios.
    /// </summary>
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class BaseBO : INotifyPropertyChanged, ICloneable
    {
        #region Atributos

        private GeneralBO.Estado estado;
        private ArrayList lista_atributos;
        private bool desactivar_propiedades;
        private String idproceso;

        [NonSerialized()]
        protected GeneralBOMetodos objGeneralBOMetodos = new GeneralBOMetodos();

        [NonSerialized()]
        public DrararaTokenBOXml objDrararaTokenBOXml = new DrararaTokenBOXml();

        #endregion

        public String ConvertirAXml()
        {
            return (objGeneralBOMetodos ?? new GeneralBOMetodos()).Serializar(this);
        }

        #region Manejo de Propiedades para la clase General

        /// <summary>
        /// Estado del Registro.
        /// </summary>
        public GeneralBO.Estado Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        public void ReiniciarListaAtributos()
        {
            lista_atributos = new ArrayList();
        }

        public Boolean Desactivar_OnPropertyChanged
        {
            get { return desactivar_propiedades; }
            set { desactivar_propiedades = value; }
        }

        public string IdProceso
        {
            get { return idproceso; }
            set { idproceso = value; }
        }

        #endregion

        #region Manejo de Propiedades

        [NonSerialized()]
        private PropertyChangedEventHandler propertyChangedHandler;

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { this.propertyChangedHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { this.propertyChangedHandler -= value; }
        }

        /// <summary>
        /// Notifica el cambio, marca el registro como modificado y anota el atributo cambiado.
        /// </summary>
        protected void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            if (propertyChangedHandler != null && !Desactivar_OnPropertyChanged)
            {
                propertyChangedHandler(this, args);

                if (this.Estado != GeneralBO.Estado.Eliminado &&
                     this.Estado != GeneralBO.Estado.Modificado)
                    this.Estado = GeneralBO.Estado.Modificado;

                if (lista_atributos != null && !lista_atributos.Contains(args.PropertyName))
                    lista_atributos.Add(args.PropertyName);
            }
        }

        public Object Clone()
        {
            return MemberwiseClone();
        }

        #endregion

        #region Metodos para objetos WebService

        protected virtual void IniServicios()
        {
            this.objGeneralBOMetodos = new GeneralBOMetodos();
        }

        /// <summary>
        /// Lanza el error de un servicio: un detalle no vacío trae la excepción serializada por el
        /// servicio; si no, el mensaje SOAP se envuelve en un error de negocio con el código dado.
        /// </summary>
        protected void ArrojarError(SoapException ex, string sClase, string sMetodo, int iCodigo)
        {
            throw ExcepcionServicio(ex, sClase, sMetodo, iCodigo);
        }

        protected Exception ExcepcionServicio(SoapException ex, string sClase, string sMetodo, int iCodigo)
        {
            if (ex.Detail != null && !string.IsNullOrEmpty(ex.Detail.InnerText))
                return objGeneralBOMetodos.Deserializar<Exception>(ex.Detail.InnerText);
            return new DrararaBusinessException(sClase, sMetodo, ex.Message, iCodigo);
        }

        #endregion
    }
}
