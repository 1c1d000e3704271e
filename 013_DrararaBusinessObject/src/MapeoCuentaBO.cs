/*
 * Models an account mapping record of SCMAPEO together with its child rows of mapped accounts, and
 * moves it to and from a remote service. Each Armar* override first calls IniServicios to build a
 * fresh service proxy. It then sends either the key or the whole object as XML, deserializes the
 * XML reply back into a MapeoCuentaBO, and resets its stored old state so that later edits are
 * measured from what was loaded. The key setters renumber the child rows when the key changes. The
 * rows report their own key changes back through RenglonCambio, which is wired when rows are added
 * and again after deserialization. Custom ISerializable code writes every public property by name,
 * plus the two row lists.
 */
using System;
using System.ComponentModel;
using System.Data;


using static Drarara.BusinessObject.DatabaseTableATR;
using System.Runtime.Serialization;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Remoting.Metadata;
using System.Configuration;




namespace Drarara.BusinessObject
{
    [Serializable()]
    [DatabaseTableAttribute("SCMAPEO")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, CRUD = 32, Size = 50, ValorCtte = "co_mapeo")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class MapeoCuentaBO : TablaConRenglonesBO<PK_MapeoCuentaBO, MapeoCuentaBO, PK_MapeoCuentaRenglonBO, MapeoCuentaRenglonBO>, IPKMapeoCuentaBO, IPKClasificacionReporteBO, INotifyPropertyChanged, ISerializable    {

        #region Atributos

        /// <summary>
        /// Excluded from serialization; IniServicios replaces it before every service call made in
        /// this class.
        /// </summary>
        [NonSerialized]
        protected MapeoCuentaServices.MapeoCuenta objServiciosMapeoCuenta;

        protected string pk_co_mapeo;

        protected string pk_co_clasif;

        protected string co_cue_mapeo;

        protected string des_mapeo;

        protected string dep_co_mapeo;

        /// <summary>
        /// The Pk_Co_Clasif and Dep_Co_Mapeo setters keep this empty while dep_co_mapeo is empty,
        /// and set it to the current classification code otherwise.
        /// </summary>
        protected string dep_co_clasif;

        protected string identificador;

        
        protected bool detalle;

        protected bool fijo;

        #endregion //Atributos

        #region Propiedades

        [DatabaseColumnAttribute("Co_MapeoOri", ColumnDomain.Char, CRUD = 4, IsPk = true, Size = 6, GetObjectOld = true), DatabaseColumnAttribute("Co_Mapeo", ColumnDomain.Char, CRUD = 71, IsPk = true, Size = 6)]
        public string Pk_Co_Mapeo
        {
            get
            {
                return (pk_co_mapeo);

            }

            set
            {
                // The comparison uses the untrimmed value, so assigning "M1  " when the key is
                // "M1" counts as a change and triggers renumbering even though "M1" is stored
                // again. A null value throws at TrimEnd on every branch.
                if (this.Pk_Co_Mapeo != value)
                {
                    if (this.Renglones != null)
                    {
                        if (this.Renglones.lista.Count != 0)
                        {
                            // The new key is stored before ReasignarNumerosARenglones runs, so the
                            // renumbering sees the new value. When Renglones is null or empty
                            // there is nothing to renumber, and only the key is stored.
                            pk_co_mapeo = value.TrimEnd();
                            ReasignarNumerosARenglones();
                        }
                        else
                        {
                            pk_co_mapeo = value.TrimEnd();
                        }
                    }
                    else
                    {
                        pk_co_mapeo = value.TrimEnd();
                    }

                }
                else
                {
                    pk_co_mapeo = value.TrimEnd();
                }
                // Raised on every assignment, whether or not the key changed.
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Mapeo"));
            }
        }

        [DatabaseColumnAttribute("CO_CLASIFOri", ColumnDomain.Char, CRUD = 4, IsPk = true, Size = 6, GetObjectOld = true), DatabaseColumnAttribute("Co_Clasif", ColumnDomain.Char, CRUD = 71, IdLabel = "Clasificación;PMAPCTA105", IsPk = true, ObjetoForeign = typeof(ClasificacionBO), Size = 6)]
        public string Pk_Co_Clasif
        {
            get
            {
                return (pk_co_clasif);
            }
            set
            {
                // Mirrors Pk_Co_Mapeo: the same untrimmed comparison, renumbering only on a change
                // while rows are present, and every branch also updates dep_co_clasif in the same
                // way.
                if (this.Pk_Co_Clasif != value)
                {
                    if (this.Renglones != null)
                    {
                        if (this.Renglones.lista.Count != 0)
                        {
                            this.pk_co_clasif = value.TrimEnd();
                            // dep_co_clasif follows the new classification only while a dependent
                            // mapping code is set. For example, with dep_co_mapeo "" it becomes
                            // "", and with dep_co_mapeo "M0" and the value "C2 " it becomes "C2".
                            this.dep_co_clasif = String.IsNullOrEmpty(dep_co_mapeo) ? string.Empty : value.TrimEnd();
                            ReasignarNumerosARenglones();
                        }
                        else
                        {
                            this.pk_co_clasif = value.TrimEnd();
                            this.dep_co_clasif = String.IsNullOrEmpty(dep_co_mapeo) ? string.Empty : value.TrimEnd();
                        }
                    }
                    else
                    {
                        this.pk_co_clasif = value.TrimEnd();
                        this.dep_co_clasif = String.IsNullOrEmpty(dep_co_mapeo) ? string.Empty : value.TrimEnd();
                    }

                }
                else
                {
                    this.pk_co_clasif = value.TrimEnd();
                    this.dep_co_clasif = String.IsNullOrEmpty(dep_co_mapeo) ? string.Empty : value.TrimEnd();
                }
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Clasif"));
            }
        }

        [DatabaseColumnAttribute("CO_CUE_MAPEO",ColumnDomain.VarChar,Nullable=true,Size=20)]
        public string Co_Cue_Mapeo
        {
            get
            {
                return (co_cue_mapeo);
            }
            set
            {
                // Unlike the other string setters the value is not trimmed, so null is accepted;
                // the event fires only when the value actually changes.
                if (this.co_cue_mapeo != value)
                {
                    this.co_cue_mapeo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cue_Mapeo"));
                }

            }
        }

        [DatabaseColumnAttribute("DES_MAPEO", ColumnDomain.VarChar, IsDescripcion = true, Nullable = true, Size = 80)]
        public string Des_Mapeo
        {
            get
            {
                return (des_mapeo);
            }
            set
            {
                des_mapeo = value.TrimEnd();
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Mapeo"));
            }
        }

        [DatabaseColumnAttribute("DEP_CO_MAPEO", ColumnDomain.VarChar, Nullable = true, Size = 6)]
        public string Dep_Co_Mapeo
        {
            get
            {
                return (dep_co_mapeo);
            }
            set
            {               
                
                    dep_co_mapeo = value.TrimEnd();
                    // Setting a dependent mapping copies the current classification into
                    // dep_co_clasif and clearing it empties dep_co_clasif, so the dependency pair
                    // is set or cleared together.
                    this.dep_co_clasif = String.IsNullOrEmpty(value) ? string.Empty : this.pk_co_clasif;
                
                OnPropertyChanged(new PropertyChangedEventArgs("Dep_Co_Mapeo"));
            }
        }

        public string Dep_Co_Clasif
        {
            get
            {
                return (dep_co_clasif);
            }
            set
            {
                // Bypasses the pairing with Dep_Co_Mapeo and raises no event; a null value throws
                // at TrimEnd.
                this.dep_co_clasif = value.TrimEnd();
            }
        }
        
        [DatabaseColumnAttribute("IDENTIFICADOR", ColumnDomain.VarChar, Nullable = true, Size = 32)]
        public string Identificador
        {
            get
            {
                return (identificador);
            }
            set
            {
                identificador = value.TrimEnd();
                OnPropertyChanged(new PropertyChangedEventArgs("Identificador"));
            }
        }

        
        [DatabaseColumnAttribute("DETALLE", ColumnDomain.Boolean, Nullable = true)]
        public bool Detalle
        {
            get
            {
                return (detalle);                
            }
            set
            {
                // Raises the event only when the flag actually flips, whereas Fijo below raises it
                // on every assignment.
                if (!(value == this.detalle))
                {
                    detalle = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Detalle"));
                }
            }
        }

        [DatabaseColumnAttribute("fijo", ColumnDomain.Boolean, Nullable = true)]
        public bool Fijo
        {
            get
            {
                return (fijo);
            }
            set
            {
                fijo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fijo"));
            }
        }
        #endregion //Propiedades

        #region Constructores

        public MapeoCuentaBO()
            : base()
        { }

        public MapeoCuentaBO(PK_MapeoCuentaBO objPk_MapeoCuenta)
            : base(objPk_MapeoCuenta)
        { }




        //Constructor protegido usado en la serialización
        protected MapeoCuentaBO(SerializationInfo info, StreamingContext context)
        {

            // Restores the object by calling each public property setter with the value saved
            // under its name. Setter side effects such as trimming, events and key-driven
            // renumbering therefore run during deserialization too, and a property name missing
            // from the stream makes GetValue throw.
            System.Reflection.PropertyInfo[] propi = GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in propi)
            {
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            }
            // Assigns into the existing renglones and renglones_eliminados containers, so both
            // must be non-null here. The names "lista" and "lista_eliminados" must match those
            // written in GetObjectData.
            base.renglones.lista = (BindingList<MapeoCuentaRenglonBO>)info.GetValue("lista", typeof(BindingList<MapeoCuentaRenglonBO>));
            base.renglones_eliminados.lista = (BindingList<MapeoCuentaRenglonBO>)info.GetValue("lista_eliminados", typeof(BindingList<MapeoCuentaRenglonBO>));
            
        }
        #endregion //Constructores






        #region Metodos Protegidos
        /// <summary>
        /// Event subscriptions are not part of the saved data, so once the graph is restored each
        /// row gets its RenglonCambio handler attached again. Without this step, key edits on
        /// deserialized rows would no longer raise PropertyChanged on this object.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized()]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {


            if (this.renglones != null)
            {
                if (this.renglones.lista != null)
                {
                    for (int i = 0; i < this.renglones.lista.Count; i++)
                    {

                        MapeoCuentaRenglonBO renglon = this.ObtenerRenglon(i);

                        ArmarEventosAlAgregar_ListaRenglones(renglon, false);
                    }
                }
            }
        }




        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy is created on every call, replacing any previous one.
            objServiciosMapeoCuenta = new Drarara.BusinessObject.MapeoCuentaServices.MapeoCuenta();
            // The token is built from the current DrararaBO instance on every call, so a proxy
            // always carries the current session.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosMapeoCuenta.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // The timeout comes from the TiempoEsperaProcesos app setting. When the key is
            // missing, Convert.ToInt32(null) yields 0; a non-numeric value throws FormatException
            // before any call is made.
            objServiciosMapeoCuenta.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEsperaProcesos"));
        }


        public override void ArmarEventosAlAgregar_ListaRenglones(MapeoCuentaRenglonBO objMapeoCuentaRenglonBO, bool bSumaMonto)
        {
            // bSumaMonto is not used here. Each call adds another handler, so wiring the same row
            // twice makes each of its key changes raise the parent event twice.
            objMapeoCuentaRenglonBO.RenglonCambio += new MapeoCuentaRenglonBO.RenglonCambioHandler(OnPropertyChanged);
        }
        #endregion //Metodos Protegidos

        #region Metodos Públicos

        /// <summary>
        /// The keys and the description go through their setters, so trimming, events and the
        /// dep_co_clasif pairing apply. identificador and detalle are written to the fields
        /// directly and raise no event, and Fijo is left as it was.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Mapeo = String.Empty;
            this.Pk_Co_Clasif = String.Empty;
            this.Co_Cue_Mapeo = String.Empty;
            this.Des_Mapeo = String.Empty;
            this.Dep_Co_Mapeo = String.Empty;
            this.identificador = String.Empty;
            this.detalle = false;
            // Pk_Co_Mapeo was assigned while the old rows were still attached, so a changed key
            // has already renumbered them just before the list is replaced here.
            this.Renglones = new ListaRenglonesBO<PK_MapeoCuentaRenglonBO, MapeoCuentaRenglonBO>();
            base.ValoresPorDefecto();
        }

        #endregion //Metodos Públicos
        #region Métodos sobreescritos de la Interface DatabaseOperation

        [DatabaseMethodAttribute("pSeleccionarMapeoCuentaRenglon", TipoOperacion = BuscarRenglones), DatabaseMethodAttribute("pSeleccionarMapeoCuenta", TipoOperacion = Read)]
        protected override MapeoCuentaBO ArmarObtenerObjeto(PK_MapeoCuentaBO ObjPk_MapeoCuenta)
        {            
            // The key is sent as XML and the reply is deserialized and cast to MapeoCuentaBO; a
            // reply of another type makes the cast throw InvalidCastException.
            IniServicios();
            MapeoCuentaBO objGenericBO = (MapeoCuentaBO)objGeneralBOMetodos.Deserializar(objServiciosMapeoCuenta.ObtenerObjeto(ObjPk_MapeoCuenta.ConvertirAXml()));

            // Resets the row list's old state on the loaded object, so later row edits are
            // compared with what was just loaded.
            objGenericBO.ReiniciarObjetoViejoLista();
            return objGenericBO;
        }

        [DatabaseMethodAttribute("pObtenerTablaStrStr", TipoOperacion = Find), DatabaseMethodAttribute("pSeleccionarMapeoCuentaRenglon", TipoOperacion = BuscarRenglones)]
        protected override MapeoCuentaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            // No key is sent; the service alone decides which record comes first.
            MapeoCuentaBO objGenericBO = (MapeoCuentaBO)objGeneralBOMetodos.Deserializar(objServiciosMapeoCuenta.ObtenerPrimero());

            objGenericBO.ReiniciarObjetoViejoLista();

            return objGenericBO;
        }

        [DatabaseMethodAttribute("pObtenerTablaStrStr", TipoOperacion = Find), DatabaseMethodAttribute("pSeleccionarMapeoCuentaRenglon", TipoOperacion = BuscarRenglones)]
        protected override MapeoCuentaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            MapeoCuentaBO objGenericBO = (MapeoCuentaBO)objGeneralBOMetodos.Deserializar(objServiciosMapeoCuenta.ObtenerUltimo());

            objGenericBO.ReiniciarObjetoViejoLista();

            return objGenericBO;
        }

        [DatabaseMethodAttribute("pSeleccionarMapeoCuentaRenglon", TipoOperacion = BuscarRenglones), DatabaseMethodAttribute("pObtenerTablaStrStr", TipoOperacion = Find)]
        protected override MapeoCuentaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key is taken from Old, the last loaded or saved state, not from pending edits. A
            // record whose key was edited but not saved therefore still moves from its stored
            // position.
            PK_MapeoCuentaBO objGenericoPk = new PK_MapeoCuentaBO((MapeoCuentaBO)Old);
            MapeoCuentaBO objGenericoBO = new MapeoCuentaBO();
            objGenericoBO = (MapeoCuentaBO)objGeneralBOMetodos.Deserializar(objServiciosMapeoCuenta.ObtenerSiguiente(objGenericoPk.ConvertirAXml()));
            objGenericoBO.ReiniciarObjetoViejoLista();

            return objGenericoBO;
        }

        [DatabaseMethodAttribute("pObtenerTablaStrStr", TipoOperacion = Find), DatabaseMethodAttribute("pSeleccionarMapeoCuentaRenglon", TipoOperacion = BuscarRenglones)]
        protected override MapeoCuentaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Uses the same Old-based key as ArmarSiguiente, sent to ObtenerAnterior.
            PK_MapeoCuentaBO objGenericoPk = new PK_MapeoCuentaBO((MapeoCuentaBO)Old);
            MapeoCuentaBO objGenericoBO = new MapeoCuentaBO();
            objGenericoBO = (MapeoCuentaBO)objGeneralBOMetodos.Deserializar(objServiciosMapeoCuenta.ObtenerAnterior(objGenericoPk.ConvertirAXml()));
            objGenericoBO.ReiniciarObjetoViejoLista();

            return objGenericoBO;
        }

        [DatabaseMethodAttribute("pActualizarMapeoCuenta", TipoOperacion = Update), DatabaseMethodAttribute("pEliminarMapeoCuenta", TipoOperacion = Delete), DatabaseMethodAttribute("pInsertarMapeoCuenta", TipoOperacion = Create)]
        protected override void ArmarActualizar(ref MapeoCuentaBO objMapeoCuentaBO)
        {
            // ValidarHijos runs before the proxy is built, so if it throws, no service call is
            // made.
            ValidarHijos(-1);

            IniServicios();
            DataBaseBO objRetornado = (DataBaseBO)(objGeneralBOMetodos.Deserializar(objServiciosMapeoCuenta.Actualizar(objMapeoCuentaBO.ConvertirAXml())));

            // The object returned by the service is copied into the caller's object rather than
            // replacing it. Only after that are the old-state snapshots reset, so they reflect the
            // saved values.
            objMapeoCuentaBO.ActualizarObjetoBaseDesdeObjeto(objRetornado, true);
            objMapeoCuentaBO.ReiniciarObjetoViejo();
            objMapeoCuentaBO.ReiniciarObjetoViejoLista();
        }

        #endregion

        #region Métodos publicos sobrescritos de la clase ProfitPlusBO

        public override PK_MapeoCuentaBO ObtenerPk()
        {
            // Builds the key from this object's current values, not from Old.
            return new PK_MapeoCuentaBO(this);
        }
        #endregion

        #region Miembros de ISerializable

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes every public property under its own name, and the serialization constructor
            // reads them back by the same names. A null row container is written as null under
            // "lista" or "lista_eliminados".
            System.Reflection.PropertyInfo[] propi = this.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo p in propi)
            {
                info.AddValue(p.Name, p.GetValue(this, null));
            }
            if (renglones != null)
                info.AddValue("lista", renglones.lista);
            else
                info.AddValue("lista", null);

            if (renglones_eliminados != null)
                info.AddValue("lista_eliminados", renglones_eliminados.lista);
            else
                info.AddValue("lista_eliminados", null);

        }

        #endregion
    }
}
