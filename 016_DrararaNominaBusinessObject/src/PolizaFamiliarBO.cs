using System;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Exceptions.Business;
using Drarara.Nomina.BusinessObject.PolizaFamiliarServices;
using System.Configuration;
using System.Web.Services.Protocols;
using System.ComponentModel;
namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// BO correspondiente a la tabla SNPOLIFAM
    /// </summary>
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SNPOLIFAM")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Integer,  CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "num_contrpol")]
    [Serializable]

    public class PolizaFamiliarBO : TablaConRenglonesBO<PK_PolizaFamiliarBO, PolizaFamiliarBO, PK_PolizaFamiliarRenglonBO, PolizaFamiliarRenglonBO>, IPKPolizaFamiliarBO
    {
        /// <summary>
        /// Instanciación a los servicios a utilizar
        /// </summary>
        [NonSerialized]
        private PolizaFamiliar objServiciosPolizaFamiliar;

        /// <summary>
        /// Constructos sin parámetros
        /// </summary>
        public PolizaFamiliarBO()
            : base()
        { }

        /// <summary>
        /// Constructor con parámetro clave primaria
        /// </summary>
        /// <param name="objPk_PolizaFamiliar">Objeto que define la clave primaria del BO</param>
        public PolizaFamiliarBO(PK_PolizaFamiliarBO objPk_PolizaFamiliar)
            : base(objPk_PolizaFamiliar)
        { }

        #region Propiedades

        /// <summary>
        /// An int key defaults to 0 until assigned. It is mapped for SEARCH, INSERT, UPDATE and
        /// RENGLONES, and Num_ContrPolOri carries the old value for UPDATE.
        /// </summary>
        private int pk_num_contrpol;
        /// <summary>
        /// Propiedad Pk_Num_ContrPol
        /// </summary>
        [DatabaseColumnAttribute("Num_ContrPol", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | DatabaseTableATR.BuscarRenglones)]
        [DatabaseColumnAttribute("Num_ContrPolOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public int Pk_Num_ContrPol
        {
            set
            {
                if (this.pk_num_contrpol != value)
                {
                    this.pk_num_contrpol = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Num_ContrPol"));
                }
            }
            get { return this.pk_num_contrpol; }
        }
        /// <summary>
        /// Fam_Campo has no column attribute, and its setter raises no change event.
        /// </summary>
        private string fam_campo;
        public string Fam_Campo
        {
            set
            {
                if (this.fam_campo != value)
                {
                    this.fam_campo = value;
                }
            }
            get { return this.fam_campo; }
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Valores por Default de las propiedades
        /// </summary>
        public override void ValoresPorDefecto()
        {
            base.ValoresPorDefecto();
            // Viejo is assigned after the base defaults so that it is the state that remains.
            this.TipoObjeto = GeneralBO.TipoObjeto.Viejo;
        }

        /// <summary>
        /// The key is built from the current values of this instance.
        /// </summary>
        public override PK_PolizaFamiliarBO ObtenerPk()
        {
            return new PK_PolizaFamiliarBO(this);
        }
        /// <summary>
        /// Asigna al objeto BO actual el valor de la primary key "pk_num_contrpol" del objeto padre que lo contiene 
        /// </summary>
        /// <param name="pk_padre"></param>
        public void AsignarPkPadre(int pk_padre)
        {
           

            // Assignment goes through the setter, so a change event is raised only when the parent
            // key differs from the current one.
            this.Pk_Num_ContrPol = pk_padre;
           
        }

        /// <summary>
        /// Invocacion a los servicios a usar
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosPolizaFamiliar = new PolizaFamiliar();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosPolizaFamiliar.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // A missing "TiempoEspera" setting gives a timeout of 0, and a non-numeric one throws
            // FormatException.
            this.objServiciosPolizaFamiliar.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        #endregion Métodos

        #region Métodos para la interfaz del dato
        /// <summary>
        /// Obtiene un objeto PolizaFamiliarBO desde los datos persistentes de la base de datos.
        /// </summary>
        /// <param name="ObjPk_PolizaFamiliar">BO que contiene los datos de la clave primaria de nuevo objeto a cargar</param>
        /// <returns>El BO correspondiente con los datos completos de la base de datos.</returns>
        [DatabaseMethodAttribute("pSeleccionarPolizaFamiliar", TipoOperacion = BuscarRenglones)]
        protected override PolizaFamiliarBO ArmarObtenerObjeto(PK_PolizaFamiliarBO ObjPk_PolizaFamiliar)
        {
           // The service field is NonSerialized, so it is recreated before each call.
           IniServicios();

            var objDatosPolizaFamiliar = this.objGeneralBOMetodos.Deserializar<PolizaFamiliarBO>(this.objServiciosPolizaFamiliar.ObtenerObjeto(ObjPk_PolizaFamiliar.ConvertirAXml()));
            // Both resets act on the returned object, so its header and its rows start from the
            // loaded values.
            objDatosPolizaFamiliar.ReiniciarObjetoViejo();
            objDatosPolizaFamiliar.ReiniciarObjetoViejoLista();
            return objDatosPolizaFamiliar;
        }


        ///<summary>
        /// Método que se actualiza con el método de actualización apropiado según el estado del objeto.
        /// </summary>
        /// <param name="ObjPolizaFamiliarBO"></param>
        [DatabaseMethodAttribute("pActualizarPolizaFamiliar", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref PolizaFamiliarBO ObjPolizaFamiliarBO)
        {
            this.IniServicios();

            var objDatosBasicos = this.objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosPolizaFamiliar.Actualizar(ObjPolizaFamiliarBO.ConvertirAXml()));

            // The copy comes before both resets, so the snapshots hold what the service returned.
            ObjPolizaFamiliarBO.ActualizarObjetoBaseDesdeObjeto(objDatosBasicos, true);
            ObjPolizaFamiliarBO.ReiniciarObjetoViejo();
            ObjPolizaFamiliarBO.ReiniciarObjetoViejoLista();
        }

        /// <summary>
        /// Invoca al servicio correspondiente para llamar al metodo que hace la exportación de 
        /// la poliza de seguros
        /// </summary>
        public void Exportar()
        {
            try
            {
                this.IniServicios();
                // The whole BO is sent as XML, and nothing is read back from the reply.
                objServiciosPolizaFamiliar.Exportar(this.ConvertirAXml());
                
            }
            catch (SoapException ex)
            {
                
                // Only SoapException is caught and passed to ArrojarError with code 4000. Any
                // other exception reaches the caller unchanged.
                ArrojarError(ex, "TablaBO", "Primero", 4000);
            }
        }

        #endregion
        #region Sobrecarga de Métodos de los Renglones
        /// <summary> 
        //// Método que gestiona todos los eventos de los objetos en la lista que son modificados en el interior del objeto. Se debe codificar en cada BO
        /// </summary> 
        /// <param name="objeto">Objeto en el cual va a actualizar sus eventos asociados</param>
        public override void ArmarEventosAlAgregar_ListaRenglones(PolizaFamiliarRenglonBO objeto, bool bSumaMonto)
        {
            // Each added row's change event is forwarded to this BO. bSumaMonto is ignored.
            objeto.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
        }


        /// <summary> 
        //// Método que gestiona todos los eventos de los objetos en la lista que son modificados en el interior del objeto. Se debe codificar en cada BO
        /// </summary> 
        /// <remarks>
        /// Ejm:
        /// <code>
        /// public void ArmarEventosAlEliminar_ListaRenglones(detalleBO objArticulosXCotizacionRenglonBO)
        /// {
        ///  objArticulosXCotizacionRenglonBO.eventRenglonCambio += new System.EventHandler(EventHandlerOnPropertyChanged);
        /// }
        /// </code>

        /// </remarks>
        /// <param name="objPolizaFamiliarRenglonBO">Objeto en el cual va a actualizar sus eventos asociados</param>
        public override void ArmarEventosAlEliminar_ListaRenglones(PolizaFamiliarRenglonBO objPolizaFamiliarRenglonBO)
        {
            objPolizaFamiliarRenglonBO.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
        }

        /// <summary> 
        /// Método que elimina un renglón de la lista y recaucula 
        /// </summary> 
        /// <param name="iPos" type="int">
        /// <para>
        /// Clave del renglón 
        /// </para>
        /// </param>
        public override void Eliminar_ListaRenglones(int iPos)
        {
            // An empty list throws code 2000 with message key SE20TCREN1, and iPos is not checked
            // here.
            if (this.NumeroDeHijos() > 0)
            {
                this.Eliminar_ListaRenglonesSinReasignar(iPos);
                // Renumbering follows the removal, and the Renglones_Eliminados event comes last,
                // so listeners see the final numbering.
                this.ReasignarNumerosARenglones();
                //se debe invocar al metodo de recalculo
                OnPropertyChanged(new PropertyChangedEventArgs("Renglones_Eliminados"));
            }
            else
            {

                throw new DrararaBusinessException("TablaConRenglonesBO",
                    GeneralBOMetodos.MensajeSistema("No existen renglones para eliminar.", "SE20TCREN1"), 2000);
            }
        }


        #endregion
    }
}
