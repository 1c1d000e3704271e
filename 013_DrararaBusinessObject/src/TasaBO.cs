/*
 * Maps a record keyed by Pk_Co_Mone, with values Tasa_C and Tasa_V and a list of TasaRenglonBO
 * rows, to table SCTASA, and exchanges it with a remote service as XML. Every read and navigation
 * method rebuilds the proxy through IniServicios, deserializes the reply and calls
 * ReiniciarObjetoViejoLista on the result. Saving validates the rows first, then copies the
 * returned state back and resets both Old and the row snapshot. Binary serialization is custom:
 * GetObjectData writes every public property by name plus both row lists, the protected
 * constructor reads them back through the setters, and OnDeserialized re-subscribes each row's
 * change event. FiltroPFiscalEPJ28BO is a separate holder of filter values.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Reflection;
using System.Data;
using System.ComponentModel.Design;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using static Drarara.BusinessObject.DatabaseTableATR;
namespace Drarara.BusinessObject
{
    [DatabaseTable("SCTASA")]
    [DatabaseColumn("Campo1", ColumnDomain.Char, 6, ValorCtte = "co_mone", CRUD = Read | Find)]

    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [Serializable]
    public class TasaBO : TablaConRenglonesBO<PK_TasaBO, TasaBO, PK_TasaRenglonBO, TasaRenglonBO>, IPKTasaBO, INotifyPropertyChanged, ISerializable
    {
        #region Propiedades

        /// <summary>
        /// Not serialized, and GetObjectData writes only public properties, so the proxy never
        /// travels with the object and is rebuilt by IniServicios before each call.
        /// </summary>
        [NonSerialized]
        protected Drarara.BusinessObject.TasaServices.Tasa objServiciosTasa;
                
        protected string pk_co_mone;
        [DatabaseColumn("Co_Mone", ColumnDomain.Char, 6, IsPk = true, CRUD = Create | Read | Update | Delete | Find)]
        [DatabaseColumn("Co_MoneOri", ColumnDomain.Char, 6, IsPk = true, GetObjectOld = true, CRUD = Update | Delete)]
        [DatabaseColumn("VALIDADOROri", ColumnDomain.TimeStamp, Nullable=false, GetObjectOld = false, CRUD = Update)]
        public string Pk_Co_Mone
        {
            set
            {
                // PropertyChanged is raised only when the value differs, so assigning the same
                // code twice notifies once; unlike ClasificacionBO, no trimming is done.
                if (pk_co_mone != value)
                {
                    pk_co_mone = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Mone"));
                }
            }
            get { return this.pk_co_mone; }
        }

        /// <summary>
        /// Public field: assigning it directly, as ValoresPorDefecto does, skips the change check
        /// and raises no PropertyChanged.
        /// </summary>
        public decimal tasa_c;
        [DatabaseColumn("Tasa_C", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_C
        {
            set
            {
                if (tasa_c != value)
                {
                    tasa_c = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa_C"));
                }
            }
            get { return this.tasa_c; }
        }

        /// <summary>
        /// Same as tasa_c: direct writes bypass the notifying setter.
        /// </summary>
        public decimal tasa_v;
        [DatabaseColumn("Tasa_V", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_V
        {
            set
            {
                if (tasa_v != value)
                {
                    tasa_v = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa_V"));
                }
            }
            get { return this.tasa_v; }
        }
        #endregion Propiedades


        #region Constructores
        public TasaBO()
            : base()
        {
        }
        public TasaBO(PK_TasaBO objPk_Tasa)
            : base(objPk_Tasa)
        {
        }

        protected TasaBO(SerializationInfo info, StreamingContext context) : base()
        {
            // Set properties of this object
            PropertyInfo[] pinfos = this.GetType().GetProperties();
            // GetProperties returns the public properties of the runtime type, inherited ones
            // included, and each one is set through its setter under the name GetObjectData
            // stored. A name absent from the stream makes info.GetValue throw
            // SerializationException.
            foreach (PropertyInfo pinfo in pinfos)
            {
                pinfo.SetValue(this, info.GetValue(pinfo.Name, pinfo.PropertyType), null);
            }
            /// Seteando la lista de renglones
            renglones.lista = (BindingList<TasaRenglonBO>)info.GetValue("lista", typeof(BindingList<TasaRenglonBO>));
            // Both lists are written into renglones and renglones_eliminados, which must already
            // exist after base() or this throws NullReferenceException. A list stored as null
            // becomes a null lista.
            renglones_eliminados.lista = (BindingList<TasaRenglonBO>)info.GetValue("lista_eliminados", typeof(BindingList<TasaRenglonBO>));
        }

        /// <summary>
        /// Runs once the whole graph is rebuilt, so the rows are complete. Each row gets its
        /// RenglonCambio handler wired again so that its changes reach this object's
        /// OnPropertyChanged.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (renglones != null)
            {
                if (renglones.lista != null)
                {
                    // Armando eventos para los renglones de la lista
                    for (int i = 0; i < renglones.lista.Count; i++)
                    {
                        // The two null checks above cover a stream that held a null list.
                        TasaRenglonBO objTasaRenglonBO = ObtenerRenglon(i);
                        ArmarEventosAlAgregar_ListaRenglones(objTasaRenglonBO, false); //Primero seteo los eventos de los hijos a mano
                    }
                }
            }
        }

        #endregion Constructores


        #region Operaciones Propias de la Clase

        /// <summary>
        /// Builds a fresh proxy carrying the session token from DrararaBO.Instancia. The timeout
        /// comes from the "TiempoEsperaProcesos" setting, in milliseconds. A missing key yields 0
        /// and a non-numeric value throws FormatException.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            
            this.objServiciosTasa = new Drarara.BusinessObject.TasaServices.Tasa();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTasa.DrararaTokenBOXmlValue = objDrararaTokenBOXml;

            this.objServiciosTasa.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }

        public override PK_TasaBO ObtenerPk()
        {
            // Built from the current fields, unlike the navigation methods, which take the key
            // from Old.
            return new PK_TasaBO(this);
        }
        [DatabaseMethod("pSeleccionarTasa", TipoOperacion = Find)]
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override TasaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            TasaBO objTasaBO_Aux = (TasaBO)objGeneralBOMetodos.Deserializar(objServiciosTasa.ObtenerPrimero());
            // Called on the deserialized copy, not on this object, so the returned record starts
            // with its row snapshot reset.
            objTasaBO_Aux.ReiniciarObjetoViejoLista();
            return objTasaBO_Aux;

        }

        [DatabaseMethod("pSeleccionarTasa", TipoOperacion = Find)]
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override TasaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            TasaBO objTasaBO_Aux = (TasaBO)objGeneralBOMetodos.Deserializar(objServiciosTasa.ObtenerUltimo());
            objTasaBO_Aux.ReiniciarObjetoViejoLista();
            return objTasaBO_Aux;
        }

        [DatabaseMethod("pSeleccionarTasa", TipoOperacion = Find)]
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override TasaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key comes from Old, so unsaved edits to the code do not change where navigation
            // starts; the result's row snapshot is reset before it is returned.
            PK_TasaBO objPk_Tasa_Aux = new PK_TasaBO((TasaBO)Old);
            TasaBO objTasaBO_Aux = new TasaBO();
            objTasaBO_Aux = (TasaBO)objGeneralBOMetodos.Deserializar(objServiciosTasa.ObtenerSiguiente(objPk_Tasa_Aux.ConvertirAXml()));
            objTasaBO_Aux.ReiniciarObjetoViejoLista();
            return objTasaBO_Aux;
        }
        [DatabaseMethod("pSeleccionarTasa", TipoOperacion = Find)]
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override TasaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_TasaBO objPk_Tasa_Aux = new PK_TasaBO((TasaBO)Old);
            TasaBO objTasaBO_Aux = new TasaBO();
            objTasaBO_Aux = (TasaBO)objGeneralBOMetodos.Deserializar(objServiciosTasa.ObtenerAnterior(objPk_Tasa_Aux.ConvertirAXml()));
            objTasaBO_Aux.ReiniciarObjetoViejoLista();
            return objTasaBO_Aux;
        }

        [DatabaseMethod("pSeleccionarTasa", TipoOperacion = Read)]
        [DatabaseMethod("pSeleccionarTasa", TipoOperacion = Read)] //al usar el ObtenerObjetoXml
        protected override TasaBO ArmarObtenerObjeto(PK_TasaBO objPk_Tasa)
        {
            IniServicios();
            // The given key is sent as XML, and the reply comes back as a new TasaBO; nothing on
            // this object is replaced.
            TasaBO objTasaBO_Aux = (TasaBO)objGeneralBOMetodos.Deserializar(objServiciosTasa.ObtenerObjeto(objPk_Tasa.ConvertirAXml()));
            objTasaBO_Aux.ReiniciarObjetoViejoLista();
            return objTasaBO_Aux;
        }

        [DatabaseMethod("pInsertarTasa", TipoOperacion = Create)]
        [DatabaseMethod("pActualizarTasa", TipoOperacion = Update)]
        [DatabaseMethod("pEliminarTasa", TipoOperacion = Delete)]
        protected override void ArmarActualizar(ref TasaBO objTasaBO)
        {
            // Row validation runs before the proxy is built and the service is called, so if it
            // throws, no request is sent.
            ValidarHijos(-1);
            IniServicios();
            DataBaseBO objDataBaseBO = (DataBaseBO)objGeneralBOMetodos.Deserializar(objServiciosTasa.Actualizar(objTasaBO.ConvertirAXml()));
            objTasaBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true); //El true es para actualizar la pk
            // Old is reset after the returned state is copied in, then the row snapshot, so both
            // describe the saved record.
            objTasaBO.ReiniciarObjetoViejo();
            objTasaBO.ReiniciarObjetoViejoLista();
        }
        public override void ValoresPorDefecto()
        {
            // Writes the fields directly, so no PropertyChanged is raised for these three; the
            // rows are replaced by a new empty list before base.ValoresPorDefecto runs.
            pk_co_mone = String.Empty;
            tasa_c = 0;
            tasa_v = 0;

            Renglones = new ListaRenglonesBO<PK_TasaRenglonBO, TasaRenglonBO>();
            base.ValoresPorDefecto();
        }

        #endregion  Operaciones Propias de la Clase

        #region Eventos Tipo Explorar
        /* TABLA. Para agregar un renglon a la coleccion de renglones y este a su vez tiene eventos*/
        public override void ArmarEventosAlAgregar_ListaRenglones(TasaRenglonBO objTasaRenglonBO, bool bSumaMonto)
        {
            //Eventos de la coleccion. Para arriba y para abajo
            objTasaRenglonBO.RenglonCambio += new TasaRenglonBO.RenglonCambioHandler(OnPropertyChanged);
        }
        #endregion Eventos Tipo Explorar

        #region ISerializable Members

        // Implement this method to serialize data. The method is called 
        // on serialization.
        public void GetObjectData(SerializationInfo info,
            StreamingContext context)
        {
            // Get properties of this object
            PropertyInfo[] pinfos = this.GetType().GetProperties();
            // Writes every public property under its own name, and the deserialization constructor
            // reads back the same names. A property added to the class is therefore carried both
            // ways with no change here, but its getter must work and its value must be
            // serializable.
            foreach (PropertyInfo pinfo in pinfos)
            {
                info.AddValue(pinfo.Name, pinfo.GetValue(this, null));
            }


            /// Seteando la lista de renglones
            if (renglones != null)
                info.AddValue("lista", renglones.lista);
            else
                info.AddValue("lista", null);


            // A missing list is stored as null rather than skipped, so the key is always present
            // for the constructor's info.GetValue call.
            if (renglones_eliminados != null)
                info.AddValue("lista_eliminados", renglones_eliminados.lista);
            else
                info.AddValue("lista_eliminados", null);
        }
        #endregion

        public override void Eliminar_ListaRenglones(int iPos)
        {
            // The row is removed first without renumbering, and only then are the remaining rows
            // renumbered in one pass; the notification names Renglones_Eliminados.
            this.Eliminar_ListaRenglonesSinReasignar(iPos);
            this.ReasignarNumerosARenglones();
            OnPropertyChanged(new PropertyChangedEventArgs("Renglones_Eliminados"));
        }
    }
    /// <summary>
    /// Plain holder of filter values with no checks: nothing makes a desde date precede its hasta
    /// date. Unset dates stay DateTime.MinValue, Avanzada defaults to false and NumSerial to null.
    /// </summary>
    [Serializable]
    public class FiltroPFiscalEPJ28BO
    {
        private bool avanzada;
        public bool Avanzada
        {
            get { return avanzada; }
            set { this.avanzada = value; }
        }
        private DateTime fecha_desde;
        public DateTime Fecha_Desde
        {
            get { return fecha_desde; }
            set { this.fecha_desde = value; }
        }

        private DateTime fecha_hasta;
        public DateTime Fecha_Hasta
        {
            get { return fecha_hasta; }
            set { this.fecha_hasta = value; }
        }

        private DateTime fecdeclaracion_desde;
        public DateTime FecDeclaracion_Desde
        {
            get { return fecdeclaracion_desde; }
            set { this.fecdeclaracion_desde = value; }
        }

        private DateTime fecdeclaracion_hasta;
        public DateTime FecDeclaracion_Hasta
        {
            get { return fecdeclaracion_hasta; }
            set { this.fecdeclaracion_hasta = value; }
        }

        private string num_serial;
        public string NumSerial
        {
            get { return num_serial; }
            set { this.num_serial = value; }
        }
    }
}
