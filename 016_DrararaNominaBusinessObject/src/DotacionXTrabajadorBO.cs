/*
 * Business object for a worker's header record with child rows in table SNEMPLE_DOT, keyed only by
 * an employee code, which loads and saves itself by exchanging XML with a remote service. Each
 * load or save first calls IniServicios to build a new proxy with a token and a configured
 * timeout, then deserializes the service's reply. After a load or save, the old-object snapshots
 * are reset so that change tracking starts from the service's state. Rows forward their change
 * events to this parent while they are in the list.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using Drarara.Nomina.BusinessObject.DotacionXTrabajadorServices;
using System.Linq.Expressions;

namespace Drarara.Nomina.BusinessObject
{
    using System.Xml.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    using Drarara.Nomina.Objeto.Usuario;

    /// <summary>    
    /// Dotacion x Trabajador BO
    /// </summary>
    [Serializable]
    [DatabaseTable("SNEMPLE_DOT")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 17, CRUD = (int)CRUD.Update, ValorCtte = "cod_emp")]
    public class DotacionXTrabajadorBO : TablaConRenglonesBO<PK_DotacionXTrabajadorBO,
        DotacionXTrabajadorBO, PK_DotacionRenglonBO, DotacionRenglonBO>, IPKDotacionXTrabajadorBO,ICodigoTrabajadorBO
    {
        #region Atributos privados

        /// <summary>
        /// The proxy is left out of serialization, so a copy has none until IniServicios builds
        /// one.
        /// </summary>
        [NonSerialized]
        private DotacionXTrabajador objServiciosDotacionXTrabajador;

        /// <summary>
        /// Pk_Cod_Emp has no field of its own and reads and writes the employee code through this
        /// helper.
        /// </summary>
        protected UCodigoTrabajador objCodigoTrabajador = new UCodigoTrabajador();

        #endregion

        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DotacionXTrabajadorBO()
        {
        }

        /// <summary>
        /// Consturctor
        /// </summary>
        /// <param name="objPk_DotacionXTrabajador"></param>
        public DotacionXTrabajadorBO(PK_DotacionXTrabajadorBO objPk_DotacionXTrabajador)
            : base(objPk_DotacionXTrabajador)
        {
        }

        #endregion

        #region Propiedades
        /// <summary>
        /// Cod_Emp carries the key on insert, select, update and row lookup; Cod_EmpOri is sent
        /// only on update and is marked GetObjectOld.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | DatabaseTableATR.BuscarRenglones)]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_Emp
        {
            get
            {
                return this.objCodigoTrabajador.Pk_Cod_Emp;
            }

            set
            {
                // The value is stored and announced only on a real change, and the event name
                // raised is Cod_Emp, not Pk_Cod_Emp.
                if (this.objCodigoTrabajador.Pk_Cod_Emp != value)
                {
                    this.objCodigoTrabajador.Pk_Cod_Emp = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }        
        #endregion

        #region Metodos publicos

        /// <summary>
        /// Valores por defecto
        /// </summary>
        public override void ValoresPorDefecto()
        {
            base.ValoresPorDefecto();
            // This runs after the base defaults, so this value is the one that remains whatever
            // the base call assigns.
            TipoObjeto = GeneralBO.TipoObjeto.Viejo;

        }

        public override PK_DotacionXTrabajadorBO ObtenerPk()
        {
            return new PK_DotacionXTrabajadorBO(this);
        }

        /// <summary>
        /// Metodo que me permite asignarle si pk de un objeto padre
        /// </summary>
        /// <param name="pk_padre"></param>
        public void AsignarPkPadre(string pk_padre)
        {
            this.Pk_Cod_Emp = pk_padre;
        }

        #endregion

        #region Metodos protegidos

        /// <summary>
        /// Iniciar los servicios
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            // Every Armar method calls this first, so each service call gets a new proxy instead
            // of reusing one.
            this.objServiciosDotacionXTrabajador = new Drarara.Nomina.BusinessObject.DotacionXTrabajadorServices.DotacionXTrabajador();
            // A new token is built from the current DrararaBO instance on every call.
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosDotacionXTrabajador.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // Convert.ToInt32 gives 0 when the TiempoEspera setting is missing and throws
            // FormatException when it is not numeric.
            this.objServiciosDotacionXTrabajador.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Obtener
        /// </summary>
        /// <param name="ObjPk_DotacionXTrabajador"></param>
        /// <returns></returns>
        [DatabaseMethod("pSeleccionarDotacion", TipoOperacion = BuscarRenglones)]
        protected override DotacionXTrabajadorBO ArmarObtenerObjeto(PK_DotacionXTrabajadorBO ObjPk_DotacionXTrabajador)
        {
            this.IniServicios();
            // The key goes out as XML, and the reply becomes a new object that is returned to the
            // caller; this instance is not filled in.
            DotacionXTrabajadorBO objResultado = this.objGeneralBOMetodos.Deserializar<DotacionXTrabajadorBO>(this.objServiciosDotacionXTrabajador.ObtenerObjeto(ObjPk_DotacionXTrabajador.ConvertirAXml()));
            objResultado.ReiniciarObjetoViejoLista();
            return objResultado;
        }       

        /// <summary>
        /// Actualizar
        /// </summary>
        /// <param name="ObjDotacionXTrabajadorBO"></param>
        [DatabaseMethod("pActualizarDotacion", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref DotacionXTrabajadorBO ObjDotacionXTrabajadorBO)
        {
            this.IniServicios();
            // The reply is a DataBaseBO rather than a full object, and its values are copied onto
            // the object that was passed in.
            DataBaseBO objdatabase = this.objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosDotacionXTrabajador.Actualizar(ObjDotacionXTrabajadorBO.ConvertirAXml()));
            ObjDotacionXTrabajadorBO.ActualizarObjetoBaseDesdeObjeto(objdatabase, true);
            // Both snapshots are reset only after the service values are applied, so the saved
            // state becomes the new baseline.
            ObjDotacionXTrabajadorBO.ReiniciarObjetoViejo();
            ObjDotacionXTrabajadorBO.ReiniciarObjetoViejoLista();
        }

        public override void ArmarEventosAlAgregar_ListaRenglones(DotacionRenglonBO objeto, bool bSumaMonto)
        {
            // Any change a row raises reaches the parent's property-changed handler, so row edits
            // surface as changes of the parent.
            objeto.eventRenglonCambio += new EventHandler(this.EventHandlerOnPropertyChanged);
        }

        public override void ArmarEventosAlEliminar_ListaRenglones(DotacionRenglonBO objDotacionRenglonBO)
        {
            // A newly built delegate removes the earlier one because delegates compare by target
            // and method.
            objDotacionRenglonBO.eventRenglonCambio -= new EventHandler(this.EventHandlerOnPropertyChanged);
        }

        /// <summary>
        /// Elimina un elemento de la lista de renglones
        /// </summary>
        /// <param name="iPos"></param>
        public override void Eliminar_ListaRenglones(int iPos)
        {
            if (NumeroDeHijos() > 0)
            {
                // Rows are removed without renumbering and then renumbered once, so the remaining
                // rows get consecutive numbers again.
                Eliminar_ListaRenglonesSinReasignar(iPos);
                ReasignarNumerosARenglones();
                // The notice is raised after renumbering, so listeners see the final row numbers.
                OnPropertyChanged(new PropertyChangedEventArgs("Renglones_Eliminados"));
            }
            else
            {
                // With no rows, MensajeSistema supplies the message for key SE20TCREN1 and the
                // exception carries number 2000.
                throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaConRenglonesBO", GeneralBOMetodos.MensajeSistema("No existen renglones para eliminar.", "SE20TCREN1"), 2000);
            }
        }


        #endregion    
    }
}
