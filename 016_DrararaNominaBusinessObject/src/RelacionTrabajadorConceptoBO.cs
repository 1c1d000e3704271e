using System;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Win32;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Nomina.BusinessObject;
using Drarara.Nomina.Exceptions;
using Drarara.Nomina.Objeto.Usuario;

using System.Xml.Serialization;
using System.Runtime.Remoting.Metadata.W3cXsd2001;


namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// TablaDrarara para manejo de los conceptos del trabajador
    /// </summary>
    [Serializable]
    [DatabaseTable("SNEMP_CO")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class RelacionTrabajadorConceptoBO : TablaBO<PK_RelacionTrabajadorConceptoBO, RelacionTrabajadorConceptoBO>, IPKRelacionTrabajadorConceptoBO
    {
        #region Variables Protegidas

        /// <summary>
        /// Representa el Co_Conce de la tabla SNEM_CONCE
        /// </summary>             
        private string pk_co_conce;

        /// <summary>
        /// Representa la Cod_Emp del Trabajador de la tabla SNEMPLEA
        /// </summary>         
        private string pk_cod_emp;

        /// <summary>
        /// Representa la clave del grupo
        /// </summary>    
        private string co_gru;
        #endregion

        #region Variables NO Serializadas
        
        /// <summary>
        /// Excluded from serialization. It is null after deserialization until IniServicios runs,
        /// and every service method here calls that first.
        /// </summary>
        [NonSerialized]
        private Drarara.Nomina.BusinessObject.RelacionTrabajadorConceptoServices.RelacionTrabajadorConcepto
            objServiciosRelacionTrabajadorConcepto;
        
        #endregion        

        #region Propiedades

        /// <summary>
        /// Propiedad encargada de guardar la clave primaria del concepto
        /// </summary>
        [DatabaseColumn("Co_Conce", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_ConceOri", ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Conce
        {
            // Goes out on create, select and update. On update the value from the old-object
            // snapshot is also sent as Co_ConceOri, so the key can change while the stored row is
            // still found by its previous value.
            get { return pk_co_conce; }
            set { if (pk_co_conce != value) { pk_co_conce = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Conce")); } }
        }

        /// <summary>
        /// Propiedad encargada de guardar la clave primaria del Trabajador
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Cod_EmpOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Cod_Emp
        {
            // Same scheme as the concept code: Cod_Emp carries the new value, and Cod_EmpOri
            // carries the one last loaded or saved.
            get { return pk_cod_emp; }
            set { if (pk_cod_emp != value) { pk_cod_emp = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp")); } }
        }

        /// <summary>
        /// Propiedad encargada de guardar la clave del grupo al que pertenece el concepto al trabajador
        /// </summary>
        [DatabaseColumn("co_gru", ColumnDomain.Char, Size = 12, Nullable = false)]
        public string Co_Gru
        {
            // Not nullable in SNEMP_CO, so ValoresPorDefecto uses an empty string rather than
            // null.
            get { return co_gru; }
            set { if (co_gru != value) { co_gru = value; OnPropertyChanged(new PropertyChangedEventArgs("Co_Gru")); } }
        }
     #endregion
        
        #region Constructores

        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public RelacionTrabajadorConceptoBO(): base()
        {
        }

        /// <summary>
        /// Constructor por defecto que recibe un objeto con la PK seteada
        /// </summary>
        /// <param name="objPk_RelacionTrabajadorConcepto">Objeto donde se obtendran los datos de las llaves</param>
        public RelacionTrabajadorConceptoBO(PK_RelacionTrabajadorConceptoBO objPk_RelacionTrabajadorConcepto)
            :base(objPk_RelacionTrabajadorConcepto)
        {

        }

        #endregion

        #region Métodos

        /// <summary>
        /// Método para el manejo de los valores por defecto
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Unlike ConsecutivoBO, the key fields are reset too, so a defaulted record carries no
            // key. Own fields are set first and base defaults last.
            Pk_Co_Conce = string.Empty;
            Pk_Cod_Emp = string.Empty;
            Co_Gru = string.Empty;

            base.ValoresPorDefecto();
        }
        
        /// <summary>
        /// Metodo encargado de Inicializar los servicios y seteo de los mismos.
        /// </summary>
        protected override void IniServicios()
        {
            // Base setup runs first, then a new proxy is built per call with the current session
            // token from DrararaBO.Instancia. A missing TiempoEspera key gives 0; a non-numeric
            // one throws FormatException.
            base.IniServicios();

            objServiciosRelacionTrabajadorConcepto = new Drarara.Nomina.BusinessObject.RelacionTrabajadorConceptoServices.RelacionTrabajadorConcepto();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));

            objServiciosRelacionTrabajadorConcepto.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosRelacionTrabajadorConcepto.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }       


        /// <summary>
        /// Método que ejecuta el procedure que retorna los datos de una tabla
        /// </summary>
        /// <param name="objPk_RelacionTrabajadorConcepto">Objeto que contiene la llave de la tabla</param>
        /// <returns>Retorna el objeto con los datos de la tabla</returns>
        [DatabaseMethod("pSeleccionarRelacionTrabajadorConcepto", TipoOperacion = Buscar)]
        protected override RelacionTrabajadorConceptoBO ArmarObtenerObjeto(PK_RelacionTrabajadorConceptoBO ObjPk_RelacionTrabajadorConcepto)
        {
            // The reply is deserialized into a new object; this instance is left as it is.
            IniServicios();

            RelacionTrabajadorConceptoBO objRelacionTrabajadorConcepto = objGeneralBOMetodos.Deserializar
                                                                            <RelacionTrabajadorConceptoBO>(objServiciosRelacionTrabajadorConcepto.ObtenerObjeto(
                                                                                ObjPk_RelacionTrabajadorConcepto.ConvertirAXml()));

            return objRelacionTrabajadorConcepto;
        }

        /// <summary>
        /// Método que ejecuta el procedure que retorna los datos del primer registro de la tabla
        /// </summary>
        /// <returns>Retorna el objeto con los datos de la tabla</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionTrabajadorConceptoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            // First and last take no key, so the record order is decided by the service.
            IniServicios();

            RelacionTrabajadorConceptoBO objRelacionTrabajadorConcepto = objGeneralBOMetodos.Deserializar
                                                                            <RelacionTrabajadorConceptoBO>(objServiciosRelacionTrabajadorConcepto.ObtenerPrimero());

            return objRelacionTrabajadorConcepto;
        }

        /// <summary>
        /// Método que ejecuta el procedure que retorna los datos del ultimo registro de la tabla
        /// </summary>
        /// <returns>Retorna el objeto con los datos de la tabla</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionTrabajadorConceptoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();

            RelacionTrabajadorConceptoBO objRelacionTrabajadorConcepto = objGeneralBOMetodos.Deserializar
                                                                            <RelacionTrabajadorConceptoBO>(objServiciosRelacionTrabajadorConcepto.ObtenerUltimo());

            return objRelacionTrabajadorConcepto;
        }

        /// <summary>
        /// Método que ejecuta el procedure que retorna los datos de una tabla en el siguiente al objeto
        /// </summary>
        /// <returns>Retorna el objeto con los datos de la tabla</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionTrabajadorConceptoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            // The key is built from Original rather than from this instance. Unsaved edits to the
            // key fields therefore do not change which record counts as the next one.
            IniServicios();

            PK_RelacionTrabajadorConceptoBO pk = new PK_RelacionTrabajadorConceptoBO(Original);

            RelacionTrabajadorConceptoBO objRelacionTrabajadorConcepto = objGeneralBOMetodos.Deserializar
                                                                            <RelacionTrabajadorConceptoBO>(objServiciosRelacionTrabajadorConcepto.ObtenerSiguiente(
                                                                                pk.ConvertirAXml()));

            return objRelacionTrabajadorConcepto;
        }

        /// <summary>
        /// Método que ejecuta el procedure que retorna los datos de una tabla en el anterior al objeto
        /// </summary>
        /// <returns>Retorna el objeto con los datos de la tabla</returns>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionTrabajadorConceptoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            // Same as ArmarSiguiente: the previous record is found from the keys in Original.
            IniServicios();

            PK_RelacionTrabajadorConceptoBO pk = new PK_RelacionTrabajadorConceptoBO(Original);

            RelacionTrabajadorConceptoBO objRelacionTrabajadorConcepto = objGeneralBOMetodos.Deserializar
                                                                            <RelacionTrabajadorConceptoBO>(objServiciosRelacionTrabajadorConcepto.ObtenerAnterior(
                                                                                        pk.ConvertirAXml()));

            return objRelacionTrabajadorConcepto;
        }


        /// <summary>
        /// Método que ejecuta el procedure que actualiza los datos de la tabla
        /// </summary>
        /// <param name="ObjRelacionTrabajadorConceptoBO">Objeto con los datos a actualizar</param>
        [DatabaseMethod("pInsertarRelacionTrabajadorConcepto", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarRelacionTrabajadorConcepto", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarRelacionTrabajadorConcepto", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref RelacionTrabajadorConceptoBO ObjRelacionTrabajadorConceptoBO)
        {
            // One service call carries insert, update and delete. The DatabaseMethod entries name
            // the procedure for each operation.
            IniServicios();

            DataBaseBO objReturnDataBase = objGeneralBOMetodos.Deserializar
                                                <DataBaseBO>(objServiciosRelacionTrabajadorConcepto.Actualizar(
                                                                ObjRelacionTrabajadorConceptoBO.ConvertirAXml()));

            // The returned DataBaseBO values are applied before the old-object snapshot is reset,
            // so Co_ConceOri and Cod_EmpOri on the next update hold the keys just saved.
            ObjRelacionTrabajadorConceptoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objReturnDataBase, true);
            ObjRelacionTrabajadorConceptoBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Método que retorna el proximo codigo de acuerdo al prefijo y consecutivos de las tablas de DrararaComunes
        /// </summary>
        /// <param name="sPrefijo">Prefijo a evaluar</param>
        /// <returns>Retorna el proximo codigo (Prefijo incluido)</returns>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            // Public, unlike the other service methods. It returns the code with sPrefijo already
            // included; the number part comes from the service.
            IniServicios();

            return objServiciosRelacionTrabajadorConcepto.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion
    }
}
