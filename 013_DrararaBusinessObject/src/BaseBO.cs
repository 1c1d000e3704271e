using System;
using System.Collections;
using Drarara.Exceptions.Business;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Drarara.BusinessObject
{
	/// <summary>
	/// Contiene todas las propiedades generales de los objetos de tipo ProFit.
	/// </summary>
    [Serializable()]
    public abstract class BaseBO : INotifyPropertyChanged, ICloneable
    {
        #region Atributos

        /// <summary>
        /// Every field without NonSerialized, the Estado included, is part of the binary image that
        /// ConvertirAXml produces.
        /// </summary>
        private GeneralBO.Estado estado;
        // Variables para llevar el control de atributos modificados
        private ArrayList lista_atributos;
        private bool desactivar_propiedades;
        private String idproceso;

        /// <summary>
        /// BinaryFormatter skips NonSerialized fields and runs no field initializers when it
        /// rebuilds an object. In a deserialized copy this stays null until IniServicios assigns
        /// it.
        /// </summary>
        [NonSerialized()]
        protected GeneralBOMetodos objGeneralBOMetodos = new GeneralBOMetodos();

        /// <summary>
        /// Like objGeneralBOMetodos, this is null in a deserialized copy until it is assigned
        /// again.
        /// </summary>
        [NonSerialized()]
        public DrararaTokenBOXml objDrararaTokenBOXml = new DrararaTokenBOXml();

        #endregion

        /// <summary>
        /// Goes through Serializar, so every object reachable from this instance must be
        /// [Serializable]. That includes the targets of PropertyChanged handlers.
        /// </summary>
        public String ConvertirAXml()
        {
            return objGeneralBOMetodos.Serializar(this);
        }

		#region Constructores

        /// <summary>
        /// Lista_Atributos starts null. Names are tracked only after ReiniciarListaAtributos runs
        /// or a list is assigned.
        /// </summary>
        public BaseBO()
        {
        }

		#endregion
	
		#region Manejo de Propiedades para la clase General

        /// <summary>
        /// Estado del Registro.
        /// </summary>
        public GeneralBO.Estado Estado
        {
            get
            {
                return estado;
            }
            set
            {
                estado = value;
            }
        }

        /// <summary>
        /// Manejo de la lista de atributos modificados.
        /// </summary>
        public ArrayList Lista_Atributos
        {
            get
            {
                return lista_atributos;
            }
            set
            {
                lista_atributos = value;
            }
        }

        public ArrayList ListarAtributosModificados()
        {
            // Returns the live list, not a copy. Adding to it or clearing it changes what later
            // tracking sees.
            return lista_atributos;
        }

        public void ReiniciarListaAtributos()
        {
            Lista_Atributos = new ArrayList();
        }

        ///<summary>Controla el uso del evento OnPropertyChanged, para evitar que afecte a otras propiedades.</summary>
        public Boolean Desactivar_OnPropertyChanged
        {
            get
            {
                return desactivar_propiedades;
            }
            set
            {
                desactivar_propiedades = value;
            }
        }

		#endregion


        #region Manejo de Propiedades

        /// <summary>
        /// This field is not NonSerialized, so Serializar also writes every subscriber's target.
        /// Each subscriber must be serializable or be removed before serializing.
        /// </summary>
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Evento del PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            #region PropertyChanged
            // Synchronized on an instance accessor locks on this, so concurrent add and remove
            // calls don't lose a subscription.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.propertyChangedHandler += value;
            }
            #endregion PropertyChanged
            #region PropertyChanged
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.propertyChangedHandler -= value;
            }
            #endregion PropertyChanged
        }


        /// <summary>
        /// Evento general que indica cual propiedad cambio su valor. Tambien establece su estado como Modificado y agrega la propiedad
        /// a la lista de atributos modificados.
        /// </summary>
        /// <param name="args"></param>
        protected void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            // Nothing is raised, marked or recorded unless at least one handler is attached and
            // tracking isn't disabled. An object with no subscribers keeps its current Estado.
            if (propertyChangedHandler != null && !Desactivar_OnPropertyChanged)
            {
                // Handlers run before Estado changes, so they still see the old value. Eliminado
                // is never turned into Modificado.
                propertyChangedHandler(this, args);

                // Estado
                if (this.Estado != GeneralBO.Estado.Eliminado &&
                     this.Estado != GeneralBO.Estado.Modificado)
                    this.Estado = GeneralBO.Estado.Modificado;

                // Lista de atributos
                bool existe = false;

                // With a null list, Estado is still set to Modificado above, but no name is
                // stored.
                if (lista_atributos != null)
                {
                    // The linear scan keeps each name once. Every element must be a string, or the
                    // foreach cast throws InvalidCastException.
                    foreach (String var in lista_atributos)
                    {
                        if (args.PropertyName == var)
                        {
                            existe = true;
                            break;
                        }
                    }

                    if (existe == false)
                    {
                        this.lista_atributos.Add(args.PropertyName);
                        existe = true;
                    }
                }
            }
        }

        /// <summary>
        /// Crea un nuevo objeto que es una copia de la instancia actual.
        /// </summary>
        /// <returns>Un nuevo objeto que es una copia de esta instancia.</returns>
        public Object Clone()
        {
            // Shallow copy: the clone shares the attribute list, the handler delegate and the
            // helper objects with the original.
            return MemberwiseClone();
        }

        /// <summary>
        /// Contiene el Numero del Proceso cuando se ejecutan procesos masivos
        /// </summary>
        public string IdProceso
        {
            get
            {
                return idproceso;
            }
            set
            {
                idproceso = value;
            }
        }

        #endregion


		#region Metodos para objetos WebService
        /// <summary>
        /// Metodo que obtiene el estado del proceso que identifica el id en el servicio WEB
        /// </summary>
        /// <param name="IdentificacionProceso">Id del proceso</param>
        /// <returns>Estado actual del proceso</returns>
        public EstadoProcesoBO EstadoProcesos(string IdentificacionProceso)
        {
            EstadoProcesoBO objEstadoProcesoBO;
            try
            {
                // The reply is a Serializar envelope. A subclass that keeps the base
                // ArmarEstadoProcesos passes an empty string here.
                objEstadoProcesoBO = (EstadoProcesoBO)objGeneralBOMetodos.Deserializar(this.ArmarEstadoProcesos(IdentificacionProceso));
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                // A non-empty fault detail carries an exception in the Serializar envelope, and it
                // is rethrown with its own type. Otherwise a business exception with code 4000 is
                // raised.
                if (!string.IsNullOrEmpty(e.Detail.InnerText))
                    throw (Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText);
                else
                    throw new DrararaBusinessException("BaseBO", "EstadoProcesos", e.Message, 4000);
            }
            return objEstadoProcesoBO;
        }

        /// <summary>
        /// Metodo que Elimina el proceso que identifica el id en el servicio WEB
        /// </summary>
        /// <param name="IdentificacionProceso">Id del proceso</param>
        public void EliminarProcesos(string IdentificacionProceso)
        {
            try
            {
                ArmarEliminarProcesos(IdentificacionProceso);
            }
            catch (System.Web.Services.Protocols.SoapException e)
            {
                if (!string.IsNullOrEmpty(e.Detail.InnerText))
                    throw (Exception)objGeneralBOMetodos.Deserializar(e.Detail.InnerText);
                else
                    throw new DrararaBusinessException("BaseBO", "EliminarProcesos", e.Message, 4000);
            }
        }

        /// <summary>
        /// Metodo que Obtiene el Estado del Proceso
        /// </summary>
        /// <param name="IdentificacionProceso"></param>
        /// <returns>Estado del Proceso</returns>
        protected virtual string ArmarEstadoProcesos(string IdentificacionProceso)
        {
            // Subclasses that reach a service override this and the next method.
            return string.Empty;
        }

        /// <summary>
        /// Metodo que Elimina el proceso
        /// </summary>
        /// <param name="IdentificacionProceso">Id del proceso a eliminar</param>
        protected virtual void ArmarEliminarProcesos(string IdentificacionProceso)
        {
        }

        /// <summary>
        /// Inicializa el servicio web
        /// </summary>
        protected virtual void IniServicios()
        {
            // Recreates the helper, which a deserialized instance lacks.
            this.objGeneralBOMetodos = new GeneralBOMetodos();
        }

		#endregion
    }
}
