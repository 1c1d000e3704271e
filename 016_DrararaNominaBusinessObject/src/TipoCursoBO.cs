/*
 * Client-side business object for one record of table SNTipoCurso with just a key and a
 * description and no row list. Its properties raise PropertyChanged only on real changes. Every
 * load, navigation, save and next-code request calls IniServicios for a fresh proxy and token,
 * sends the key or object as XML via ConvertirAXml, and parses the reply with
 * objGeneralBOMetodos.Deserializar. Loads and navigation return new objects, while ArmarActualizar
 * writes server values back into the object passed by reference and then calls
 * ReiniciarObjetoViejo.
 */
using System;
using System.ComponentModel;
using System.Data;
using DatabaseColumnAttribute = Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute;
using DatabaseTableAttribute = Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute;
using DatabaseMethodAttribute = Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseMethodAttribute;
using IfCombo = Drarara.Nomina.BusinessObject.PantalladeBusqueda.IfCombo;
using System.Xml;
using System.Runtime.Remoting.Metadata;
using TipoCursoBOServices = Drarara.Nomina.BusinessObject.TipoCursoServices.TipoCurso;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The Campo column carries the constant co_TipoCurso under Navegar, the tag on the four
    /// navigation methods.
    /// </summary>
    [System.Serializable]
    [DatabaseTable("SNTipoCurso")]
    [DatabaseColumn("Campo", DatabaseTableATR.ColumnDomain.Char, Size = 8, CRUD = DatabaseTableATR.Navegar, ValorCtte = "co_TipoCurso")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TipoCursoBO : TablaBO<PK_TipoCursoBO, TipoCursoBO>, IPKTipoCursoBO
    {

        /// <summary>
        /// Because the field is NonSerialized, a serialized copy has no proxy until IniServicios
        /// runs, and each service method calls it first.
        /// </summary>
        [NonSerialized]
        private TipoCursoBOServices objServiciosTipoCurso;
        private string pk_co_TipoCurso;
        private string des_TipoCurso;

        #region constructores
        public TipoCursoBO()
        { }

        public TipoCursoBO(PK_TipoCursoBO objPk_TipoCursoBO) : base(objPk_TipoCursoBO)
        { 
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Co_TipoCurso is mapped for insert, select and update, and Co_TipoCursoOri, flagged
        /// GetObjectOld, only for update, so an update carries both columns. IfCombo puts this key
        /// at 0 and the description at 1.
        /// </summary>
        [DatabaseColumn("Co_TipoCurso", DatabaseTableATR.ColumnDomain.Char, Size = 8,
            IsPk = true, CRUD = (int)(DatabaseTableATR.CRUD.Insert | DatabaseTableATR.CRUD.Select | DatabaseTableATR.CRUD.Update))]
        [IfCombo(0, "Código Tipo de Curso")]
        [DatabaseColumn("Co_TipoCursoOri", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, GetObjectOld = true, CRUD = (int)DatabaseTableATR.CRUD.Update)]
        public string Pk_Co_TipoCurso
        {
            get { return pk_co_TipoCurso; }
            set
            {
                // The comparison is case-sensitive, so changing 'tc1' to 'TC1' is a change, while
                // the same text again is not.
                if (pk_co_TipoCurso != value)
                {
                    pk_co_TipoCurso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_TipoCurso"));
                }
            }
        }//Pk_Co_TipoCurso

        [DatabaseColumn("Des_TipoCurso", DatabaseTableATR.ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        [IfCombo(1, "Descripción")]
        public string Des_TipoCurso
        {
            get { return des_TipoCurso; }
            set
            {
                if (des_TipoCurso != value)
                {
                    des_TipoCurso = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_TipoCurso"));
                }
            }
        }//Des_TipoCurso
        #endregion

        #region Metodos
        /// <summary>
        /// This reset goes through the properties, so unlike PlanifCursoBO's reset, each field that
        /// changes raises PropertyChanged. Both fields become empty strings, including the
        /// non-nullable description, before the base reset runs.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_TipoCurso = string.Empty;
            Des_TipoCurso = string.Empty;
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            // The base setup runs first, followed by a new proxy and a token for the current
            // DrararaBO.Instancia, which is also stored in the inherited objDrararaTokenBOXml.
            base.IniServicios();
            objServiciosTipoCurso = new TipoCursoBOServices();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTipoCurso.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            // TiempoEspera is read on every call. A missing key gives 0 through Convert.ToInt32,
            // and non-numeric text throws FormatException.
            objServiciosTipoCurso.Timeout = System.Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Cargar tipo de curso.
        /// </summary>
        [DatabaseMethod("pSeleccionarTipoCurso", TipoOperacion = DatabaseTableATR.Buscar)]
        protected override TipoCursoBO ArmarObtenerObjeto(PK_TipoCursoBO objPk_TipoCurso)
        {
            // The reply is parsed into a new TipoCursoBO, and this instance is left as it was.
            IniServicios();
            string xmlTipoCurso = objServiciosTipoCurso.ObtenerObjeto(objPk_TipoCurso.ConvertirAXml());
            TipoCursoBO objTipoCursoBO = objGeneralBOMetodos.Deserializar<TipoCursoBO>(xmlTipoCurso);
            return objTipoCursoBO;

        }
        /// <summary>
        /// Cargar tipo de curso.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override TipoCursoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // ObtenerPrimero and ObtenerUltimo take no key, and only the next and previous
            // requests send one.
            string xmlTipoCurso = objServiciosTipoCurso.ObtenerPrimero();
            TipoCursoBO objTipoCursoBO = objGeneralBOMetodos.Deserializar<TipoCursoBO>(xmlTipoCurso);
            return objTipoCursoBO;
        }

        /// <summary>
        /// Cargar tipo de curso.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override TipoCursoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            string xmlTipoCurso = objServiciosTipoCurso.ObtenerUltimo();
            TipoCursoBO objTipoCursoBO = objGeneralBOMetodos.Deserializar<TipoCursoBO>(xmlTipoCurso);
            return objTipoCursoBO;
        }

        /// <summary>
        /// Cargar tipo de curso.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override TipoCursoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
           // The starting key comes from Original, not from this instance's fields.
           PK_TipoCursoBO objPk_TipoCursoBO = new PK_TipoCursoBO(Original);
            string xmlTipoCurso = objServiciosTipoCurso.ObtenerSiguiente(objPk_TipoCursoBO.ConvertirAXml());
            TipoCursoBO objTipoCursoBO = objGeneralBOMetodos.Deserializar<TipoCursoBO>(xmlTipoCurso);
            return objTipoCursoBO;
        }

        /// <summary>
        /// Cargar tipo de curso.
        /// </summary>
        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = DatabaseTableATR.Navegar)]
        protected override TipoCursoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // This is the same as ArmarSiguiente, with ObtenerAnterior.
            PK_TipoCursoBO objPk_TipoCursoBO = new PK_TipoCursoBO(Original);
            string xmlTipoCurso = objServiciosTipoCurso.ObtenerAnterior(objPk_TipoCursoBO.ConvertirAXml());
            TipoCursoBO objTipoCursoBO = objGeneralBOMetodos.Deserializar<TipoCursoBO>(xmlTipoCurso);
            return objTipoCursoBO;
        }

        /// <summary>
        /// Crudear un tipo de curso.
        /// </summary>
        [DatabaseMethod("pInsertarTipoCurso", TipoOperacion = DatabaseTableATR.Crear)]
        [DatabaseMethod("pActualizarTipoCurso", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarTipoCurso", TipoOperacion = DatabaseTableATR.Eliminar)]
        protected override void ArmarActualizar(ref TipoCursoBO objTipoCursoBO)
        {
            IniServicios();
            // One Actualizar call covers the insert, update and delete procedures tagged above.
            string xmlObjetoBase = objServiciosTipoCurso.Actualizar(objTipoCursoBO.ConvertirAXml());
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(xmlObjetoBase);
            // Values from the returned DataBaseBO are copied into the object passed by reference
            // before ReiniciarObjetoViejo runs last.
            objTipoCursoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            objTipoCursoBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Obtener próximo valor Pk para tipo de curso.
        /// </summary>
        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            IniServicios();
            // The prefix is passed through, and the service's string is returned unchanged.
            string strProximoCodigo = objServiciosTipoCurso.ObtenerProximoCodigo(sPrefijo);
            return strProximoCodigo;
        }
        #endregion
    }
}
