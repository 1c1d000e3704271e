/*
 * Maps a group's selected concepts and fields as two lists of relation objects, served through a
 * web service proxy in the same way as the other table objects. Loading by key returns the group
 * with both lists filled, and the DatabaseMethod attributes tie each list to its own selection
 * procedure. Navigation and saving follow the same proxy pattern, and each call starts with
 * IniServicios. The four Hay flags mark relations that are pending insert or delete. Callers set
 * these flags, and ReiniciarObjetoViejo clears them once a save has been merged back.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Conceptos y campos asociados a un grupo (SNGRUPO), as RelacionesXTrabajadorBO does for a
    /// worker. The Hay... flags tell the payroll rules which relations to insert or delete.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNGRUPO")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class RelacionesXGrupoBO : TablaBO<PK_RelacionesXGrupoBO, RelacionesXGrupoBO>, IPKRelacionesXGrupoBO
    {
        /// <summary>
        /// Not serialized, so an object that has been copied or deserialized has no proxy until
        /// IniServicios creates one.
        /// </summary>
        [NonSerialized]
        private RelacionesXGrupoServices.RelacionesXGrupo objServiciosRelacionesXGrupo;
        private string pk_co_gru;
        /// <summary>
        /// These flags raise no change notification and are not touched by edits to the lists. They
        /// keep whatever value callers give them until ReiniciarObjetoViejo runs.
        /// </summary>
        private bool haynuevasrelcampogrupo;
        private bool haynuevasrelconceptogrupo;
        private bool hayeliminadasrelcampogrupo;
        private bool hayeliminadasrelconceptogrupo;
        /// <summary>
        /// Both lists are null until ValoresPorDefecto or a loaded object assigns them.
        /// </summary>
        private List<ConceptoGrupoBO> lstConceptoGrupo;
        private List<CampoGrupoBO> lstCampoGrupo;

        public RelacionesXGrupoBO()
        {
        }

        public RelacionesXGrupoBO(PK_RelacionesXGrupoBO objPk_RelacionesXGrupoBO)
            : base(objPk_RelacionesXGrupoBO)
        {
        }

        /// <summary>
        /// The key is also marked BuscarRenglones alongside its insert, select and update use.
        /// Co_GruOri takes the previous key from the old object, so an update can change the group
        /// code.
        /// </summary>
        [DatabaseColumn("Co_Gru", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | BuscarRenglones)]
        [DatabaseColumn("Co_GruOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Gru
        {
            get { return pk_co_gru; }
            set { if (pk_co_gru != value) { pk_co_gru = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Gru")); } }
        }

        public bool HayNuevasRelCampoGrupo
        {
            get { return haynuevasrelcampogrupo; }
            set { haynuevasrelcampogrupo = value; }
        }

        public bool HayNuevasRelConceptoGrupo
        {
            get { return haynuevasrelconceptogrupo; }
            set { haynuevasrelconceptogrupo = value; }
        }

        public bool HayEliminadasRelCampoGrupo
        {
            get { return hayeliminadasrelcampogrupo; }
            set { hayeliminadasrelcampogrupo = value; }
        }

        public bool HayEliminadasRelConceptoGrupo
        {
            get { return hayeliminadasrelconceptogrupo; }
            set { hayeliminadasrelconceptogrupo = value; }
        }

        /// <summary>
        /// Personalizado1 pairs this list with pSeleccionarConceptosSelXGrupo in
        /// ArmarObtenerObjeto. The setter compares references only, so adding items to or removing
        /// items from the same list raises no notification.
        /// </summary>
        [DatabaseList("RelacionesConceptoGrupo", SqlCommandOperation.Personalizado1)]
        public List<ConceptoGrupoBO> RelacionesConceptoGrupo
        {
            get { return lstConceptoGrupo; }
            set { if (lstConceptoGrupo != value) { lstConceptoGrupo = value; OnPropertyChanged(new PropertyChangedEventArgs("RelacionesConceptoGrupo")); } }
        }

        public List<PK_ConceptoGrupoBO> RelacionesConceptoGrupoPK
        {
            // Builds a new key list on every read, with one PK_ConceptoGrupoBO per relation.
            // Editing the result leaves the relations unchanged, and reading it while the list is
            // null throws.
            get { return RelacionesConceptoGrupo.ConvertAll(obj => new PK_ConceptoGrupoBO(obj)); }
        }

        [DatabaseList("RelacionesCampoGrupo", SqlCommandOperation.Personalizado2)]
        public List<CampoGrupoBO> RelacionesCampoGrupo
        {
            get { return lstCampoGrupo; }
            set { if (lstCampoGrupo != value) { lstCampoGrupo = value; OnPropertyChanged(new PropertyChangedEventArgs("RelacionesCampoGrupo")); } }
        }

        public List<PK_CampoGrupoBO> RelacionesCampoGrupoPK
        {
            // Same as the concept keys: a fresh list with one PK_CampoGrupoBO per field relation,
            // which needs RelacionesCampoGrupo to be set.
            get { return RelacionesCampoGrupo.ConvertAll(obj => new PK_CampoGrupoBO(obj)); }
        }

        public override void ValoresPorDefecto()
        {
            // Replaces both lists with empty ones, so resetting to defaults drops any relations
            // already held. The base class then applies its own defaults.
            lstConceptoGrupo = new List<ConceptoGrupoBO>();
            lstCampoGrupo = new List<CampoGrupoBO>();
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Once saved, the lists are the new baseline: no relation is pending any more.
        /// </summary>
        public override void ReiniciarObjetoViejo()
        {
            // The base baseline is reset first, then the four flags are cleared, so right after a
            // save no insert or delete is pending.
            base.ReiniciarObjetoViejo();
            HayNuevasRelCampoGrupo = false;
            HayNuevasRelConceptoGrupo = false;
            HayEliminadasRelCampoGrupo = false;
            HayEliminadasRelConceptoGrupo = false;
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            // A new proxy and token are built per call, so the header uses the current
            // DrararaBO.Instancia. The timeout is read in milliseconds from the TiempoEspera app
            // setting.
            objServiciosRelacionesXGrupo = new RelacionesXGrupoServices.RelacionesXGrupo();
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosRelacionesXGrupo.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosRelacionesXGrupo.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarGrupo", TipoOperacion = Buscar)]
        [DatabaseMethod("pSeleccionarConceptosSelXGrupo", TipoOperacion = (int)SqlCommandOperation.Personalizado1)]
        [DatabaseMethod("pSeleccionarCamposSelXGrupo", TipoOperacion = (int)SqlCommandOperation.Personalizado2)]
        protected override RelacionesXGrupoBO ArmarObtenerObjeto(PK_RelacionesXGrupoBO objPk_RelacionesXGrupoBO)
        {
            IniServicios();
            // The group key goes out as XML, and the reply is expected to carry the group together
            // with both relation lists.
            return objGeneralBOMetodos.Deserializar<RelacionesXGrupoBO>(objServiciosRelacionesXGrupo.ObtenerObjeto(objPk_RelacionesXGrupoBO.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionesXGrupoBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<RelacionesXGrupoBO>(objServiciosRelacionesXGrupo.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionesXGrupoBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<RelacionesXGrupoBO>(objServiciosRelacionesXGrupo.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionesXGrupoBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // Next and previous build their key from Original, not from the edited fields.
            return objGeneralBOMetodos.Deserializar<RelacionesXGrupoBO>(objServiciosRelacionesXGrupo.ObtenerSiguiente(new PK_RelacionesXGrupoBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override RelacionesXGrupoBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<RelacionesXGrupoBO>(objServiciosRelacionesXGrupo.ObtenerAnterior(new PK_RelacionesXGrupoBO(Original).ConvertirAXml()));
        }

        protected override void ArmarActualizar(ref RelacionesXGrupoBO objRelacionesXGrupoBO)
        {
            IniServicios();
            // The DataBaseBO reply is merged first and the baseline reset second. Through the
            // override above, that reset also clears the four Hay flags.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosRelacionesXGrupo.Actualizar(objRelacionesXGrupoBO.ConvertirAXml()));
            objRelacionesXGrupoBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            objRelacionesXGrupoBO.ReiniciarObjetoViejo();
        }
    }
}
