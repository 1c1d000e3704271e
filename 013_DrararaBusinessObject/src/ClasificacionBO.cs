/*
 * Maps one record of table SCCLASIF and moves it to and from a remote service as XML. Each read,
 * navigation, save and next-code method first calls IniServicios to build a new proxy with the
 * current session token. It then sends either the key or the whole object converted to XML and
 * deserializes the reply. Navigation to the next or previous record starts from the key held in
 * Old, not from the edited fields. Saving copies the returned state back into the object and then
 * resets Old, so later navigation and updates start from the saved key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Drarara.BusinessObject.ClasificacionServices;
using System.Web.Services.Protocols;
using System.Data.Sql;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.ComponentModel.Design;
using System.Data.SqlClient;

using static Drarara.BusinessObject.DatabaseTableATR;
namespace Drarara.BusinessObject
{
    [DatabaseTable("SCCLASIF")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, 50, ValorCtte = "co_clasif", CRUD = Read | Find)]
    
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [Serializable]
    public class ClasificacionBO : TablaBO<PK_ClasificacionBO, ClasificacionBO>, IPKClasificacionBO
    {
        #region Propiedades
        /// <summary>
        /// Not serialized, so a copy made by serialization has no proxy until IniServicios runs
        /// again; every method here that calls the service runs IniServicios first.
        /// </summary>
        [NonSerialized]
        private ClasificacionServices.Clasificacion objServiciosClasificacion;

        private string pk_co_clasif;
        /// <summary>
        /// The key is mapped twice: as Co_Clasif for every operation and as Co_ClasifOri, flagged
        /// GetObjectOld, for update and delete only. Under the RuleSet rule an empty code fails,
        /// since length 0 is below the minimum of 1, and a seven-character code fails too.
        /// </summary>
        [Microsoft.Practices.EnterpriseLibrary.Validation.Validators.StringLengthValidator(1, 6, Ruleset = "RuleSet", MessageTemplate = "El código para Clasificación debe estar entre 1 y 6 caracteres")]
        [DatabaseColumn("Co_Clasif", ColumnDomain.Char, 6, IsPk = true, CRUD = Create | Read | Update | Delete | Find)]
        [DatabaseColumn("Co_ClasifOri", ColumnDomain.Char, 6, IsPk = true, GetObjectOld = true, CRUD = Update | Delete)]
        public string Pk_Co_Clasif
        {
            set
            {
                // Only trailing spaces are removed, so "AB  " is stored as "AB" while " AB" keeps
                // its leading space; a null value throws NullReferenceException.
                pk_co_clasif = value.TrimEnd();
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Clasif"));
            }
            get { return this.pk_co_clasif; }
        }

        private string des_clasif;
        [DatabaseColumn("DES_CLASIF", ColumnDomain.VarChar, 60, Nullable = true, IsDescripcion = true)]
        public string Des_Clasif
        {
            set
            {
                // Unlike the key, both ends are trimmed, and null throws NullReferenceException.
                // PropertyChanged is raised on every set, even when the value is unchanged.
                des_clasif = value.Trim();
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Clasif"));
            }
            get { return this.des_clasif; }
        }

        private bool fijo;
        [DatabaseColumn("fijo", ColumnDomain.Boolean, Nullable = true)]
        public bool Fijo
        {
            set
            {
                fijo = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fijo"));
            }
            get { return this.fijo; }
        }
        #endregion Propiedades


        #region Constructores
        public ClasificacionBO()
        {
        }
        public ClasificacionBO(PK_ClasificacionBO objPk_Clasificacion)
            : base(objPk_Clasificacion)
        {
        }

        protected override void IniServicios()
        {
            base.IniServicios();

            // A new proxy is created on every call and the token is rebuilt from
            // DrararaBO.Instancia, so each request carries the token current at that moment.
            this.objServiciosClasificacion = new Clasificacion();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosClasificacion.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;

            // A missing TiempoEspera setting gives Convert.ToInt32(null), which is 0; a
            // non-numeric value throws FormatException.
            this.objServiciosClasificacion.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));  
        }
        #endregion Constructores

        #region Operaciones Propias de la Clase

        public override void ValoresPorDefecto()
        {
            // Set through the properties so that PropertyChanged fires, while Fijo is left as it
            // is. The empty code fails the length rule until a code is entered.
            Pk_Co_Clasif = String.Empty;
            Des_Clasif = String.Empty;
            base.ValoresPorDefecto();
        }
        [DatabaseMethod("pSeleccionarClasificacion", TipoOperacion = Read)]
        protected override ClasificacionBO ArmarObtenerObjeto(PK_ClasificacionBO ObjPk_Clasificacion)
        {
            IniServicios();
            // The key goes out as XML, and the reply is deserialized and cast; a reply of another
            // type throws InvalidCastException.
            ClasificacionBO objClasificacionBO_Aux = (ClasificacionBO)objGeneralBOMetodos.Deserializar(objServiciosClasificacion.ObtenerObjeto(ObjPk_Clasificacion.ConvertirAXml()));
            return objClasificacionBO_Aux;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override ClasificacionBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            ClasificacionBO objClasificacionBO_Aux = (ClasificacionBO)objGeneralBOMetodos.Deserializar(objServiciosClasificacion.ObtenerPrimero());
            return objClasificacionBO_Aux;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override ClasificacionBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            ClasificacionBO objClasificacionBO_Aux = (ClasificacionBO)objGeneralBOMetodos.Deserializar(objServiciosClasificacion.ObtenerUltimo());
            return objClasificacionBO_Aux;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override ClasificacionBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The starting key comes from Old, not from the current fields, so a code that was
            // edited but not saved does not change where navigation starts.
            PK_ClasificacionBO objPk_Clasificacion_Aux = new PK_ClasificacionBO((ClasificacionBO)Old);
            ClasificacionBO objClasificacionBO_Aux = new ClasificacionBO();
            objClasificacionBO_Aux = (ClasificacionBO)objGeneralBOMetodos.Deserializar(objServiciosClasificacion.ObtenerSiguiente(objPk_Clasificacion_Aux.ConvertirAXml()));
            return objClasificacionBO_Aux;
        }
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Find)]
        protected override ClasificacionBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            PK_ClasificacionBO objPk_Clasificacion_Aux = new PK_ClasificacionBO((ClasificacionBO)Old);
            ClasificacionBO objClasificacionBO_Aux = new ClasificacionBO();
            objClasificacionBO_Aux = (ClasificacionBO)objGeneralBOMetodos.Deserializar(objServiciosClasificacion.ObtenerAnterior(objPk_Clasificacion_Aux.ConvertirAXml()));
            return objClasificacionBO_Aux;
        }
        [DatabaseMethod("pEliminarClasificacion", TipoOperacion = Delete)]
        [DatabaseMethod("pActualizarClasificacion", TipoOperacion = Update)]
        [DatabaseMethod("pInsertarClasificacion", TipoOperacion = Create)]
        protected override void ArmarActualizar(ref ClasificacionBO ObjClasificacionBO)
        {
            IniServicios();
            // One service call serves create, update and delete alike; the reply is deserialized
            // as a DataBaseBO and copied into the passed object, key included.
            DataBaseBO objDataBaseBO = (DataBaseBO)objGeneralBOMetodos.Deserializar(objServiciosClasificacion.Actualizar(ObjClasificacionBO.ConvertirAXml()));
            ObjClasificacionBO.ActualizarObjetoBaseDesdeObjeto(objDataBaseBO, true); //El true es para actualizar la pk
            // Runs after the copy, so Old is reset from the values returned by the service, and
            // later ArmarSiguiente and ArmarAnterior calls start from the saved key.
            ObjClasificacionBO.ReiniciarObjetoViejo();
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override String ArmarProximoCodigo(String sPrefijo)
        {
            IniServicios();
            // The prefix is passed as is, and the reply is returned directly as a string with no
            // deserialization.
            return objServiciosClasificacion.ObtenerProximoCodigo(sPrefijo);
        }
        #endregion  Operaciones Propias de la Clase
    }
}
