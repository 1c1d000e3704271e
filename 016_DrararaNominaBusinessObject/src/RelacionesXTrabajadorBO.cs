using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Collections.Generic;
using Drarara.Administrativo.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Loads and saves an SNEMPLE record together with three lists of related rows (concepts,
    /// fields and groups), each tied to a Personalizado number. Every read, navigation, update and
    /// next-code call first runs IniServicios, then goes through the remote service, sending a key
    /// or the object as XML and deserializing the reply. AgregarALista, EliminarALista and the
    /// Vaciar methods edit the lists, record per list whether rows were added or removed, and on
    /// the first change since the last reset copy the list into Original. ArmarActualizar saves,
    /// then ReiniciarObjetoViejo clears the flags so the next edit takes a new copy.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("SNEMPLE")]
    /// <summary>  
    /// Descripcion:   
    /// Clase para Administrar la Entidad Relaciones del Trabajador. 
    /// </summary>  
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class RelacionesXTrabajadorBO : TablaBO<PK_RelacionesXTrabajadorBO, RelacionesXTrabajadorBO>, IPKRelacionesXTrabajadorBO
    {
        /// <summary>
        /// Marked NonSerialized, so a deserialized copy holds null here until IniServicios runs;
        /// every Armar method calls IniServicios before using it.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.RelacionesXTrabajadorServices.RelacionesXTrabajador objServiciosRelacionesXTrabajador;

        /// <summary>
        /// Both start null; ValoresPorDefecto sets them to empty strings.
        /// </summary>
        private string pk_cod_emp;
        private string nombre_completo;

        /// <summary>
        /// The fields have no initializer, so the lists are null until ValoresPorDefecto or a
        /// setter assigns them; the PK views and the list-editing methods use them without a null
        /// check.
        /// </summary>
        private List<ConceptoTrabajadorBO> lstConceptoTrabajador;
        private List<CampoTrabajadorRenglonBO> lstCampoTrabajador;
        private List<TrabajadorGrupoBO> lstGrupoTrabajador;

        #region Variables Control Inserciones

        /// <summary>
        /// Added-row flags, one per list; set by the first AgregarALista on that list and cleared
        /// by ReiniciarObjetoViejo.
        /// </summary>
        private bool bHayNuevasRelGrupoTrabajador = false;
        private bool bHayNuevasRelConceptoTrabajador = false;
        private bool bHayNuevasRelCampoTrabajador = false;

        /// <summary>
        /// Removed-row flags, one per list; set by the first EliminarALista or Vaciar call on that
        /// list and cleared by ReiniciarObjetoViejo.
        /// </summary>
        private bool bHayEliminadasRelGrupoTrabajador = false;
        private bool bHayEliminadasRelConceptoTrabajador = false;
        private bool bHayEliminadasRelCampoTrabajador = false;

        #endregion

        /// <summary>  
        /// Constructor de la case RelacionesXTrabajadoBO
        /// </summary> 
        public RelacionesXTrabajadorBO() 
        {

        }

        /// <summary>  
        /// Constructor de la case RelacionesXTrabajadoBO pasandole el pk por parámetro
        /// </summary>
        ///<param name="objPk_RelacionesXTrabajador">Pk que representa la Entidad de RelacionesXTrabajadorBO que se va a obtener.</param>  
        public RelacionesXTrabajadorBO(PK_RelacionesXTrabajadorBO objPk_RelacionesXTrabajador)
        : base(objPk_RelacionesXTrabajador)
        {
            
        }

        #region Región de Propiedades
        /// <summary> 
        /// Devuelve o Guarda el Valor de la Pk_Cod_Emp del objeto actual
        /// Descripcion:
        /// Conforman la llave primaria de esta entidad.
        /// </summary>
        [DatabaseColumnAttribute("Cod_EmpOri", DatabaseTableATR.ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumnAttribute("Cod_Emp", DatabaseTableATR.ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Update | CRUD.Delete) | DatabaseTableATR.BuscarRenglones)]
        [PantalladeBusqueda.IfCombo(0, "Código Trabajador")]
        public string Pk_Cod_Emp
        {
            get
            {
                return pk_cod_emp;
            }
            // Raises PropertyChanged only when the value differs, so assigning the same code twice
            // notifies once.
            set
            {
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp"));
                }
            }
        }

        /// <summary> 
        /// Devuelve o Guarda el Valor del Nombre_Completo del objeto actual
        /// Descripcion:
        /// </summary>        
        /// <returns>El valor actual de la propiedad Nombre_Completo ó actualiza el valor del 
        /// campo</returns>  
        [DatabaseColumnAttribute("nombre_completo", DatabaseTableATR.ColumnDomain.VarChar,
            Size = 60, Nullable = false, IsDescripcion = true)]
        [PantalladeBusqueda.IfCombo(1, "Nombre del Trabajador")]
        public string Nombre_Completo
        {
            get
            {
                return nombre_completo;
            }
            set
            {
                if (nombre_completo != value)
                {
                    nombre_completo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Nombre_Completo"));
                }
            }
        }

        /// <summary>
        /// The Personalizado number links each list to its procedure on the Armar methods: 1 is
        /// concepts, 2 is fields and 3 is groups.
        /// </summary>
        [DatabaseListAttribute("RelacionesConceptoTrabajador", SqlCommandOperation.Personalizado1)]
        public List<ConceptoTrabajadorBO> RelacionesConceptoTrabajador
        {
            get
            {
                return lstConceptoTrabajador;
            }
            // The check compares list references: a new list with the same items still raises the
            // event, and setting the list does not touch the added or removed flags.
            set
            {
                if (lstConceptoTrabajador != value)
                {
                    lstConceptoTrabajador = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RelacionesConceptoTrabajador"));
                }
            }
        }

        public List<PK_ConceptoTrabajadorBO> RelacionesConceptoTrabajadorPK
        {
            // Builds a fresh list on every read, one PK_ConceptoTrabajadorBO per row in current
            // order; with two concept rows it returns two new keys, and changes to the returned
            // list do not reach RelacionesConceptoTrabajador.
            get
            {
                List<PK_ConceptoTrabajadorBO> ltempK = new List<PK_ConceptoTrabajadorBO>();
                foreach (ConceptoTrabajadorBO obj in RelacionesConceptoTrabajador)
                    ltempK.Add(new PK_ConceptoTrabajadorBO(obj));
                return ltempK;
            }
        }

        [DatabaseListAttribute("RelacionesCampoTrabajador", SqlCommandOperation.Personalizado2)]
        public List<CampoTrabajadorRenglonBO> RelacionesCampoTrabajador
        {
            get
            {
                return lstCampoTrabajador;
            }
            set
            {
                if (lstCampoTrabajador != value)
                {
                    lstCampoTrabajador = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RelacionesCampoTrabajador"));
                }
            }
        }

        public List<PK_CampoTrabajadorRenglonBO> RelacionesCampoTrabajadorPK
        {
            // Same as the concept keys: a new list of PK_CampoTrabajadorRenglonBO on each read,
            // empty when the field list is empty.
            get
            {
                List<PK_CampoTrabajadorRenglonBO> ltempK = new List<PK_CampoTrabajadorRenglonBO>();
                foreach (CampoTrabajadorRenglonBO obj in RelacionesCampoTrabajador)
                    ltempK.Add(new PK_CampoTrabajadorRenglonBO(obj));
                return ltempK;
            }
        }

        [DatabaseListAttribute("RelacionesGrupoTrabajador", SqlCommandOperation.Personalizado3)]
        public List<TrabajadorGrupoBO> RelacionesGrupoTrabajador
        {
            get
            {
                return lstGrupoTrabajador;
            }
            set
            {
                if (lstGrupoTrabajador != value)
                {
                    lstGrupoTrabajador = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("RelacionesGrupoTrabajador"));
                }
            }
        }

        public List<PK_TrabajadorGrupoBO> RelacionesGrupoTrabajadorPK
        {
            // Same pattern for groups, one PK_TrabajadorGrupoBO per row.
            get
            {
                List<PK_TrabajadorGrupoBO> ltempK = new List<PK_TrabajadorGrupoBO>();
                foreach (TrabajadorGrupoBO obj in RelacionesGrupoTrabajador)
                    ltempK.Add(new PK_TrabajadorGrupoBO(obj));
                return ltempK;
            }
        }

        public bool HayNuevasRelGrupoTrabajador
        {
            get
            {
                return bHayNuevasRelGrupoTrabajador;
            }
            // Public setters let callers mark or clear the flag directly; they only store the
            // value and raise no event, so setting true by hand skips the Original copy that
            // AgregarALista would take.
            set
            {
                if (bHayNuevasRelGrupoTrabajador != value)
                {
                    bHayNuevasRelGrupoTrabajador = value;
                }
            }
        }

        public bool HayNuevasRelConceptoTrabajador
        {
            get
            {
                return bHayNuevasRelConceptoTrabajador;
            }
            set
            {
                if (bHayNuevasRelConceptoTrabajador != value)
                {
                    bHayNuevasRelConceptoTrabajador = value;
                }
            }
        }

        public bool HayNuevasRelCampoTrabajador
        {
            get
            {
                return bHayNuevasRelCampoTrabajador;
            }
            set
            {
                if (bHayNuevasRelCampoTrabajador != value)
                {
                    bHayNuevasRelCampoTrabajador = value;
                }
            }
        }

        public bool HayEliminadasRelGrupoTrabajador
        {
            get
            {
                return bHayEliminadasRelGrupoTrabajador;
            }
            // Setting true by hand means a later EliminarALista or Vaciar call on groups takes no
            // copy of the list.
            set
            {
                if (bHayEliminadasRelGrupoTrabajador != value)
                {
                    bHayEliminadasRelGrupoTrabajador = value;
                }
            }
        }

        public bool HayEliminadasRelConceptoTrabajador
        {
            get
            {
                return bHayEliminadasRelConceptoTrabajador;
            }
            set
            {
                if (bHayEliminadasRelConceptoTrabajador != value)
                {
                    bHayEliminadasRelConceptoTrabajador = value;
                }
            }
        }

        public bool HayEliminadasRelCampoTrabajador
        {
            get
            {
                return bHayEliminadasRelCampoTrabajador;
            }
            set
            {
                if (bHayEliminadasRelCampoTrabajador != value)
                {
                    bHayEliminadasRelCampoTrabajador = value;
                }
            }
        }
        #endregion

        /// <summary>  
        /// Descripcion:   
        /// Método para inicializar las propiedades del objeto actual, llevandolas a su valor por defecto para el tipo de dato.  
        /// </summary>  
        public override void ValoresPorDefecto()
        {
            // Key and name go through the properties and may raise change events; the three lists
            // are written to the fields, so no event fires for them.
            Pk_Cod_Emp = string.Empty;
            Nombre_Completo = string.Empty;
            lstCampoTrabajador = new List<CampoTrabajadorRenglonBO>();
            lstConceptoTrabajador = new List<ConceptoTrabajadorBO>();
            lstGrupoTrabajador = new List<TrabajadorGrupoBO>();
            // The base reset runs last, after this class's fields are set.
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Copies only on the first change since the last reset: with groups [A, B] and no flags,
        /// adding C sets the added flag, stores a copy [A, B] in Original and leaves [A, B, C]; a
        /// second add skips the copy.
        /// </summary>
        public void AgregarALista(TrabajadorGrupoBO obj)
        {
            if (!HayNuevasRelGrupoTrabajador)
            {
                bHayNuevasRelGrupoTrabajador = true;
                // If a removal already happened, Original already holds the list as it was before
                // any change, so copying again would record the edited list instead.
                if (!HayEliminadasRelGrupoTrabajador)
                    Original.RelacionesGrupoTrabajador = new List<TrabajadorGrupoBO>(RelacionesGrupoTrabajador);
            }
            // Add runs after the copy, so Original lacks the new row.
            lstGrupoTrabajador.Add(obj);
        }

        /// <summary>
        /// Same rule as the group overload, applied to the concept list and its own pair of flags.
        /// </summary>
        public void AgregarALista(ConceptoTrabajadorBO obj)
        {
            if (!HayNuevasRelConceptoTrabajador)
            {
                bHayNuevasRelConceptoTrabajador = true;
                if (!HayEliminadasRelConceptoTrabajador)
                    Original.RelacionesConceptoTrabajador = new List<ConceptoTrabajadorBO>(RelacionesConceptoTrabajador);
            }
            lstConceptoTrabajador.Add(obj);
        }

        /// <summary>
        /// Same rule again for the field list; each list keeps its own flags, so editing one never
        /// copies another.
        /// </summary>
        public void AgregarALista(CampoTrabajadorRenglonBO obj)
        {
            if (!HayNuevasRelCampoTrabajador)
            {
                bHayNuevasRelCampoTrabajador = true;
                if (!HayEliminadasRelCampoTrabajador)
                    Original.RelacionesCampoTrabajador = new List<CampoTrabajadorRenglonBO>(RelacionesCampoTrabajador);
            }
            lstCampoTrabajador.Add(obj);
        }

        /// <summary>
        /// With groups [A, B], a prior add of C already copied [A, B] into Original; removing A
        /// then sets the removed flag but takes no copy, leaving Original [A, B] and the list [B,
        /// C].
        /// </summary>
        public void EliminarALista(TrabajadorGrupoBO obj)
        {
            if (!HayEliminadasRelGrupoTrabajador)
            {
                bHayEliminadasRelGrupoTrabajador = true;
                if (!HayNuevasRelGrupoTrabajador)
                    Original.RelacionesGrupoTrabajador = new List<TrabajadorGrupoBO>(RelacionesGrupoTrabajador);
            }
            // List.Remove drops the first item equal to obj and does nothing if none matches, yet
            // the flag and copy above are applied either way.
            lstGrupoTrabajador.Remove(obj);
        }

        /// <summary>
        /// Concept counterpart of the group removal, with the same copy-once rule.
        /// </summary>
        public void EliminarALista(ConceptoTrabajadorBO obj)
        {
            if (!HayEliminadasRelConceptoTrabajador)
            {
                bHayEliminadasRelConceptoTrabajador = true;
                if (!HayNuevasRelConceptoTrabajador)
                    Original.RelacionesConceptoTrabajador = new List<ConceptoTrabajadorBO>(RelacionesConceptoTrabajador);
            }
            lstConceptoTrabajador.Remove(obj);
        }

        /// <summary>
        /// Field counterpart of the group removal; flag and copy come before Remove so Original
        /// keeps the row being removed.
        /// </summary>
        public void EliminarALista(CampoTrabajadorRenglonBO obj)
        {
            if (!HayEliminadasRelCampoTrabajador)
            {
                bHayEliminadasRelCampoTrabajador = true;
                if (!HayNuevasRelCampoTrabajador)
                    Original.RelacionesCampoTrabajador = new List<CampoTrabajadorRenglonBO>(RelacionesCampoTrabajador);
            }
            lstCampoTrabajador.Remove(obj);
        }

        /// <summary>
        /// On the first removal since the last reset, the list is copied into Original before it is
        /// cleared, unless an addition already took the copy.
        /// </summary>
        public void VaciarListaCampoTrabajador()
        {
            // Goes through the property rather than the field; the effect is the same because the
            // setter only stores.
            if (!HayEliminadasRelCampoTrabajador)
            {
                HayEliminadasRelCampoTrabajador = true;
                if (!HayNuevasRelCampoTrabajador)
                    Original.RelacionesCampoTrabajador = new List<CampoTrabajadorRenglonBO>(RelacionesCampoTrabajador);
            }
            // Clear runs after the copy, so Original still lists the rows that were present.
            lstCampoTrabajador.Clear();
        }

        public void VaciarListaConceptoTrabajador()
        {
            if (!HayEliminadasRelConceptoTrabajador)
            {
                HayEliminadasRelConceptoTrabajador = true;
                if (!HayNuevasRelConceptoTrabajador)
                    Original.RelacionesConceptoTrabajador = new List<ConceptoTrabajadorBO>(RelacionesConceptoTrabajador);
            }
            // Clearing an already empty list still sets the removed flag and, without prior
            // additions, copies the empty list into Original.
            lstConceptoTrabajador.Clear();
        }

        public void VaciarListaGrupoTrabajador()
        {
            if (!HayEliminadasRelGrupoTrabajador)
            {
                HayEliminadasRelGrupoTrabajador = true;
                if (!HayNuevasRelGrupoTrabajador)
                    Original.RelacionesGrupoTrabajador = new List<TrabajadorGrupoBO>(RelacionesGrupoTrabajador);
            }
            // Clear empties the same list object, so any holder of the RelacionesGrupoTrabajador
            // reference sees it emptied; Original is unaffected because it holds a separate copy.
            lstGrupoTrabajador.Clear();
        }

        public override void ReiniciarObjetoViejo()
        {
            // The base reset runs before the flags are cleared; afterwards the next AgregarALista,
            // EliminarALista or Vaciar call on each list copies it into Original again.
            base.ReiniciarObjetoViejo();
            HayEliminadasRelCampoTrabajador = false;
            HayEliminadasRelConceptoTrabajador = false;
            HayEliminadasRelGrupoTrabajador = false;

            HayNuevasRelCampoTrabajador = false;
            HayNuevasRelConceptoTrabajador = false;
            HayNuevasRelGrupoTrabajador = false;
        }

        /// <summary>
        /// Metodo para inicializar los servicios necesarios del BO.
        /// </summary>
        protected override void IniServicios()
        {
            // A new proxy is created on every call. The token is built from DrararaBO.Instancia
            // and attached before any request goes out.
            base.IniServicios();
            objServiciosRelacionesXTrabajador = new Drarara.Nomina.BusinessObject.RelacionesXTrabajadorServices.RelacionesXTrabajador();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosRelacionesXTrabajador.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // Reads TiempoEspera from the application settings on every call; a missing key gives
            // null, which Convert.ToInt32 turns into 0, and a non-numeric value throws
            // FormatException.
            objServiciosRelacionesXTrabajador.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        #region Métodos Abstractos implementados en BO

        /// <summary>  
        /// descripcion: 
        /// Obtiene el objeto actual con el pk relacionalesxTrabajadorBO.
        /// </summary>  
        /// <returns>RelacionesXTrabajadorBO del objeto encontrado, se actualiza y se devuelvt</returns>  
        [DatabaseMethodAttribute("pSeleccionarConceptosSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado1))]
        [DatabaseMethodAttribute("pSeleccionarCamposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado2))]
        [DatabaseMethodAttribute("pSeleccionarEmpleado", TipoOperacion = Buscar)]
        [DatabaseMethodAttribute("pSeleccionarGruposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado3))]
        protected override RelacionesXTrabajadorBO ArmarObtenerObjeto(PK_RelacionesXTrabajadorBO ObjPk_RelacionesXTrabajador)
        {
            // The given key, not this object's key, is serialized to XML and sent; the reply is
            // deserialized into a new RelacionesXTrabajadorBO rather than copied into this one.
            IniServicios();
            RelacionesXTrabajadorBO objTemp = objGeneralBOMetodos.Deserializar<RelacionesXTrabajadorBO>
                (objServiciosRelacionesXTrabajador.ObtenerObjeto(ObjPk_RelacionesXTrabajador.ConvertirAXml()));
            return objTemp;
        }

        /// <summary>  
        /// descripcion: 
        /// Obtiene el primero de la tabla.
        /// </summary>  
        /// <returns>RelacionesXTrabajadorBO del objeto encontrado, se actualiza y se devuelvt</returns>  
        [DatabaseMethodAttribute("pSeleccionarConceptosSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado1))]
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarCamposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado2))]
        [DatabaseMethodAttribute("pSeleccionarGruposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado3))]
        protected override RelacionesXTrabajadorBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            // Takes no key; the reply for the first row is deserialized into a new object.
            IniServicios();
            RelacionesXTrabajadorBO objTemp = objGeneralBOMetodos.Deserializar<RelacionesXTrabajadorBO>
                (objServiciosRelacionesXTrabajador.ObtenerPrimero());
            return objTemp;
        }

        /// <summary>  
        /// descripcion: 
        /// Obtiene el ultimo de la tabla.
        /// </summary>
        /// <returns>RelacionesXTrabajadorBO del objeto encontrado, se actualiza y se devuelvt</returns>  
        [DatabaseMethodAttribute("pSeleccionarConceptosSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado1))]
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarCamposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado2))]
        [DatabaseMethodAttribute("pSeleccionarGruposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado3))]
        protected override RelacionesXTrabajadorBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            // Same as ArmarPrimero but asks the service for the last row.
            IniServicios();
            RelacionesXTrabajadorBO objTemp = objGeneralBOMetodos.Deserializar<RelacionesXTrabajadorBO>
                (objServiciosRelacionesXTrabajador.ObtenerUltimo());
            return objTemp;
        }

        [DatabaseMethodAttribute("pSeleccionarConceptosSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado1))]
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarCamposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado2))]
        [DatabaseMethodAttribute("pSeleccionarGruposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado3))]
        protected override RelacionesXTrabajadorBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The starting key comes from Original, not from this object's current properties, so
            // it reflects whatever Original holds at this point.
            PK_RelacionesXTrabajadorBO objPK = new PK_RelacionesXTrabajadorBO(this.Original);
            RelacionesXTrabajadorBO objTemp = objGeneralBOMetodos.Deserializar<RelacionesXTrabajadorBO>
                (objServiciosRelacionesXTrabajador.ObtenerSiguiente(objPK.ConvertirAXml()));
            return objTemp;
        }

        [DatabaseMethodAttribute("pSeleccionarConceptosSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado1))]
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        [DatabaseMethodAttribute("pSeleccionarCamposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado2))]
        [DatabaseMethodAttribute("pSeleccionarGruposSelXTrabajador", TipoOperacion = (int)(SqlCommandOperation.Personalizado3))]
        protected override RelacionesXTrabajadorBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // As in ArmarSiguiente, the key is taken from Original and the service returns the
            // previous row.
            PK_RelacionesXTrabajadorBO objPK = new PK_RelacionesXTrabajadorBO(this.Original);
            RelacionesXTrabajadorBO objTemp = objGeneralBOMetodos.Deserializar<RelacionesXTrabajadorBO>
                (objServiciosRelacionesXTrabajador.ObtenerAnterior(objPK.ConvertirAXml()));
            return objTemp;
        }

        /// <summary>  
        /// Actualiza el objeto recibido y reinicia su estado original.
        /// </summary>  
        protected override void ArmarActualizar(ref RelacionesXTrabajadorBO ObjRelacionesXTrabajadorBO)
        {
            IniServicios();
            // The passed object is serialized to XML and sent; the reply is a DataBaseBO, not a
            // full RelacionesXTrabajadorBO.
            DataBaseBO dataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>
                (objServiciosRelacionesXTrabajador.Actualizar(ObjRelacionesXTrabajadorBO.ConvertirAXml()));

            // The reply is applied to the passed object before any flag is reset.
            ObjRelacionesXTrabajadorBO.ActualizarObjetoBaseDesdeObjeto(dataBaseBO, true);
            // Runs only after the service call and the copy succeed; if either throws, the added
            // and removed flags stay set.
            ObjRelacionesXTrabajadorBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // The prefix is passed through unchanged and the service's string is returned as the
            // next code.
            IniServicios();
            return objServiciosRelacionesXTrabajador.ObtenerProximoCodigo(sPrefijo);
        }
      #endregion
    }
}
