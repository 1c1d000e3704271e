/*
 * Loads and saves a family group, a header over PersonaBO rows, through a remote service. The
 * header key is the pair cod_emp and co_gru_fa, and both also carry BuscarRenglones, so they take
 * part in fetching the rows. Every remote method calls IniServicios first, which rebuilds the
 * client and its token. It then sends either the key or the whole object as XML and deserializes
 * the XML reply.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Grupo familiar de un trabajador: sus familiares son los renglones.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNGRU_FA")]
    public class GrupoFamiliarBO : TablaConRenglonesBO<PK_GrupoFamiliarBO, GrupoFamiliarBO, PK_PersonaBO, PersonaBO>, IPKGrupoFamiliarBO
    {
        /// <summary>
        /// Kept out of serialization. IniServicios recreates it before each call, so a deserialized
        /// object has no client until a remote method runs.
        /// </summary>
        [NonSerialized]
        private GrupoFamiliarServices.GrupoFamiliar objServiciosGrupoFamiliar;
        private string pk_cod_emp;
        private string pk_co_gru_fa;

        public GrupoFamiliarBO()
        {
        }

        public GrupoFamiliarBO(PK_GrupoFamiliarBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// The Ori mapping, flagged GetObjectOld, serves Update and Delete, while the plain mapping
        /// serves Insert, Select and Update.
        /// </summary>
        [DatabaseColumn("cod_emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | DatabaseTableATR.BuscarRenglones)]
        [DatabaseColumn("cod_empOri", ColumnDomain.Char, Size = 17, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set
            {
                if (pk_cod_emp != value)
                {
                    pk_cod_emp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Emp"));
                }
            }
        }

        [DatabaseColumn("co_gru_fa", ColumnDomain.Char, Size = 4, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | DatabaseTableATR.BuscarRenglones)]
        [DatabaseColumn("co_gru_faOri", ColumnDomain.Char, Size = 4, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public string Pk_Co_Gru_Fa
        {
            get { return pk_co_gru_fa; }
            set
            {
                if (pk_co_gru_fa != value)
                {
                    pk_co_gru_fa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Gru_Fa"));
                }
            }
        }

        public override void ValoresPorDefecto()
        {
            pk_cod_emp = string.Empty;
            pk_co_gru_fa = string.Empty;
            base.ValoresPorDefecto();
        }

        public override PK_GrupoFamiliarBO ObtenerPk()
        {
            return new PK_GrupoFamiliarBO(this);
        }

        /// <summary>
        /// Hooks the header's change handler to each added row, so a change in a PersonaBO surfaces
        /// through the group. bSumaMonto is not used here, and adding the same row twice subscribes
        /// the handler twice.
        /// </summary>
        public override void ArmarEventosAlAgregar_ListaRenglones(PersonaBO objeto, bool bSumaMonto)
        {
            objeto.eventRenglonCambio += new EventHandler(this.EventHandlerOnPropertyChanged);
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServiciosGrupoFamiliar = new GrupoFamiliarServices.GrupoFamiliar();
            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosGrupoFamiliar.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // A missing TiempoEspera key gives Convert.ToInt32(null), which is 0, and a
            // non-numeric value throws FormatException.
            this.objServiciosGrupoFamiliar.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarGrupoFamiliar", TipoOperacion = BuscarRenglones)]
        protected override GrupoFamiliarBO ArmarObtenerObjeto(PK_GrupoFamiliarBO objPk)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<GrupoFamiliarBO>(this.objServiciosGrupoFamiliar.ObtenerObjeto(objPk.ConvertirAXml()));
        }

        protected override void ArmarActualizar(ref GrupoFamiliarBO objeto)
        {
            IniServicios();
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosGrupoFamiliar.Actualizar(objeto.ConvertirAXml()));
            objeto.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            // The old-object reset runs only after the server's DataBaseBO values have been copied
            // into objeto, never before.
            objeto.ReiniciarObjetoViejo();
        }
    }
}
