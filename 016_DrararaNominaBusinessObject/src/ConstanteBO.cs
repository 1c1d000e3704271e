/*
 * Maps a payroll constant identified by a string code and reaches it only through the Constante
 * web service, in the same way CerrarNominaBO does. Each read, navigation step or save rebuilds
 * the service proxy, sends a key or the object as XML, and deserializes the reply. Moving to the
 * next or previous record starts from the key of Original. After a save, the returned DataBaseBO
 * is copied into the object and its old copy is reset.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Constante de nómina (SNCONST, clave co_const).
    /// Only the key is mapped: no caller reads another column.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNCONST")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ConstanteBO : TablaBO<PK_ConstanteBO, ConstanteBO>, IPKConstanteBO
    {
        /// <summary>
        /// This field is not serialized, which is why each Armar method rebuilds it through
        /// IniServicios before use.
        /// </summary>
        [NonSerialized]
        private ConstanteServices.Constante objServiciosConstante;
        private string pk_co_const;

        public ConstanteBO()
        {
        }

        public ConstanteBO(PK_ConstanteBO objPk_ConstanteBO)
            : base(objPk_ConstanteBO)
        {
        }

        /// <summary>
        /// Co_ConstOri is marked GetObjectOld and used only on update, so it carries the code held
        /// by the old copy. A renamed constant is therefore sent with both its new code and its
        /// former code.
        /// </summary>
        [DatabaseColumn("Co_Const", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_ConstOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Const
        {
            get { return pk_co_const; }
            set { if (pk_co_const != value) { pk_co_const = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Const")); } }
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosConstante = new ConstanteServices.Constante();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosConstante.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // The timeout is read from TiempoEspera on every call. A missing key gives 0 through
            // Convert.ToInt32, and a non-numeric value throws.
            objServiciosConstante.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarConstante", TipoOperacion = Buscar)]
        protected override ConstanteBO ArmarObtenerObjeto(PK_ConstanteBO objPk_ConstanteBO)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<ConstanteBO>(objServiciosConstante.ObtenerObjeto(objPk_ConstanteBO.ConvertirAXml()));
        }

        /// <summary>
        /// Navigation over this string key uses pObtenerTablaStr, where CerrarNominaBO's integer
        /// key uses pObtenerTablaInt.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ConstanteBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<ConstanteBO>(objServiciosConstante.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ConstanteBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<ConstanteBO>(objServiciosConstante.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ConstanteBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The key comes from Original, so navigation ignores unsaved edits to the code.
            return objGeneralBOMetodos.Deserializar<ConstanteBO>(objServiciosConstante.ObtenerSiguiente(new PK_ConstanteBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override ConstanteBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<ConstanteBO>(objServiciosConstante.ObtenerAnterior(new PK_ConstanteBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarConstante", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarConstante", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarConstante", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref ConstanteBO objConstanteBO)
        {
            IniServicios();
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosConstante.Actualizar(objConstanteBO.ConvertirAXml()));
            objConstanteBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            // The reset comes after the copy-back, so it starts from the values the service
            // returned.
            objConstanteBO.ReiniciarObjetoViejo();
        }
    }
}
