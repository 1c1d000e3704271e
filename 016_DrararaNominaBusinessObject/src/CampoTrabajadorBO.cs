/*
 * Maps one key column of table SNVARIA and reads, navigates and saves those records through a SOAP
 * proxy instead of querying the database itself. Each Armar override first calls IniServicios,
 * which builds a new proxy with a fresh token header and timeout. It then deserializes the string
 * the service returns into a new CampoTrabajadorBO. Next and previous send a key built from
 * Original. Saving copies the server's reply back into the object before resetting its old-state
 * copy.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Campo (variable) de trabajador (SNVARIA, clave co_var).
    /// Only the key is mapped: no caller reads another column.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNVARIA")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CampoTrabajadorBO : TablaBO<PK_CampoTrabajadorBO, CampoTrabajadorBO>, IPKCampoTrabajadorBO
    {
        /// <summary>
        /// Marked NonSerialized, so a copy made by serialization has no proxy until IniServicios
        /// runs again.
        /// </summary>
        [NonSerialized]
        private CampoTrabajadorServices.CampoTrabajador objServiciosCampoTrabajador;
        private string pk_co_var;

        public CampoTrabajadorBO()
        {
        }

        public CampoTrabajadorBO(PK_CampoTrabajadorBO objPk_CampoTrabajadorBO)
            : base(objPk_CampoTrabajadorBO)
        {
        }

        /// <summary>
        /// The one property is mapped twice: Co_Var for insert, select and update, and Co_VarOri
        /// only for update, with GetObjectOld set.
        /// </summary>
        [DatabaseColumn("Co_Var", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_VarOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Var
        {
            get { return pk_co_var; }
            // Strings compare by value here, so assigning the current key again raises no
            // PropertyChanged.
            set { if (pk_co_var != value) { pk_co_var = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Var")); } }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy and token are built on every call, so each request carries a token made
            // from the current DrararaBO.Instancia.
            objServiciosCampoTrabajador = new CampoTrabajadorServices.CampoTrabajador();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosCampoTrabajador.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // If the TiempoEspera setting is missing, Get returns null and Convert.ToInt32 turns
            // it into 0; a non-numeric value throws FormatException.
            objServiciosCampoTrabajador.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarCampoTrabajador", TipoOperacion = Buscar)]
        protected override CampoTrabajadorBO ArmarObtenerObjeto(PK_CampoTrabajadorBO objPk_CampoTrabajadorBO)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<CampoTrabajadorBO>(objServiciosCampoTrabajador.ObtenerObjeto(objPk_CampoTrabajadorBO.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CampoTrabajadorBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<CampoTrabajadorBO>(objServiciosCampoTrabajador.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CampoTrabajadorBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<CampoTrabajadorBO>(objServiciosCampoTrabajador.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CampoTrabajadorBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key sent is built from Original rather than from this object's current fields,
            // and ArmarAnterior does the same.
            return objGeneralBOMetodos.Deserializar<CampoTrabajadorBO>(objServiciosCampoTrabajador.ObtenerSiguiente(new PK_CampoTrabajadorBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CampoTrabajadorBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<CampoTrabajadorBO>(objServiciosCampoTrabajador.ObtenerAnterior(new PK_CampoTrabajadorBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarCampoTrabajador", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarCampoTrabajador", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarCampoTrabajador", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref CampoTrabajadorBO objCampoTrabajadorBO)
        {
            IniServicios();
            // The reply is read as a DataBaseBO, not a CampoTrabajadorBO, and merged into the
            // object passed in. ReiniciarObjetoViejo is called only after that merge, so the reset
            // sees the server's values.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosCampoTrabajador.Actualizar(objCampoTrabajadorBO.ConvertirAXml()));
            objCampoTrabajadorBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            objCampoTrabajadorBO.ReiniciarObjetoViejo();
        }
    }
}
