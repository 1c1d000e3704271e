/*
 * Reads, navigates and saves a payroll ISLR rate with its ranges through the TarifaISLR
 * web-service proxy. Each Armar method first rebuilds the proxy in IniServicios, then sends the
 * PK, Original's PK or the whole object as XML and deserializes the reply. Because the key is a
 * six-character string, navigation uses the string-key procedure pObtenerTablaStr. After a save,
 * the server's DataBaseBO is copied onto the object and the old snapshots are reset, so the next
 * update starts from the saved key.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Tarifa de ISLR de nómina (SNTAR_ISLR, clave co_tar) with its ranges (SNREN_TAR); the
    /// payroll twin of 013's TarifaIslrBO, with the same procedures. Only the key is mapped.
    /// </summary>
    [Serializable]
    [DatabaseTable("SNTAR_ISLR")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TarifaIslrBO : TablaConRenglonesBO<PK_TarifaIslrBO, TarifaIslrBO, PK_TarifaIslrRenglonBO, TarifaIslrRenglonBO>, IPKTarifaIslrBO
    {
        /// <summary>
        /// Not serialized. IniServicios recreates it before each remote call.
        /// </summary>
        [NonSerialized]
        private TarifaISRLServices.TarifaISLR objServiciosTarifaIslr;
        private string pk_co_tar;

        public TarifaIslrBO()
        {
        }

        public TarifaIslrBO(PK_TarifaIslrBO objPk_TarifaIslrBO)
            : base(objPk_TarifaIslrBO)
        {
        }

        /// <summary>
        /// Six characters. The current value also drives the range search through BuscarRenglones,
        /// and the old object's value goes as Co_TarOri on update.
        /// </summary>
        [DatabaseColumn("Co_Tar", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | BuscarRenglones)]
        [DatabaseColumn("Co_TarOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public string Pk_Co_Tar
        {
            get { return pk_co_tar; }
            set { if (pk_co_tar != value) { pk_co_tar = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tar")); } }
        }

        /// <summary>
        /// The key starts empty, not null: PK_TarifaIslrBO trims it.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Goes through the setter, so moving from null to empty raises PropertyChanged. It is
            // set before the base defaults, which go on to TablaBO's timestamp.
            Pk_Co_Tar = string.Empty;
            base.ValoresPorDefecto();
        }

        protected override void IniServicios()
        {
            base.IniServicios();
            objServiciosTarifaIslr = new TarifaISRLServices.TarifaISLR();
            // A new token is built per call from DrararaBO.Instancia. A missing TiempoEspera
            // setting becomes a timeout of 0, and a non-numeric one throws FormatException.
            objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosTarifaIslr.DrararaTokenBOXmlValue = objDrararaTokenBOXml;
            objServiciosTarifaIslr.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        [DatabaseMethod("pSeleccionarTarifaISLR", TipoOperacion = Buscar)]
        [DatabaseMethod("pSeleccionarTarifaISLRRenglon", TipoOperacion = BuscarRenglones)]
        protected override TarifaIslrBO ArmarObtenerObjeto(PK_TarifaIslrBO objPk_TarifaIslrBO)
        {
            IniServicios();
            // The reply is deserialized into a new TarifaIslrBO. The attributes bind header and
            // range selection to their own procedures.
            return objGeneralBOMetodos.Deserializar<TarifaIslrBO>(objServiciosTarifaIslr.ObtenerObjeto(objPk_TarifaIslrBO.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TarifaIslrBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // No key is needed, and iContextoMenu is not forwarded.
            return objGeneralBOMetodos.Deserializar<TarifaIslrBO>(objServiciosTarifaIslr.ObtenerPrimero());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TarifaIslrBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<TarifaIslrBO>(objServiciosTarifaIslr.ObtenerUltimo());
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TarifaIslrBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // The step starts from the key of Original, not from the current fields. ArmarAnterior
            // does the same in the other direction.
            return objGeneralBOMetodos.Deserializar<TarifaIslrBO>(objServiciosTarifaIslr.ObtenerSiguiente(new PK_TarifaIslrBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override TarifaIslrBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            return objGeneralBOMetodos.Deserializar<TarifaIslrBO>(objServiciosTarifaIslr.ObtenerAnterior(new PK_TarifaIslrBO(Original).ConvertirAXml()));
        }

        [DatabaseMethod("pInsertarTarifaISLR", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarTarifaISLR", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarTarifaISLR", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref TarifaIslrBO objTarifaIslrBO)
        {
            IniServicios();
            // Sends the whole object as XML. The DataBaseBO reply is written back onto it with
            // ActualizarObjetoBaseDesdeObjeto.
            DataBaseBO objDatabaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(objServiciosTarifaIslr.Actualizar(objTarifaIslrBO.ConvertirAXml()));
            objTarifaIslrBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDatabaseBO, true);
            // Reset after the copy so that the next Co_TarOri and range comparisons use the saved
            // values.
            objTarifaIslrBO.ReiniciarObjetoViejo();
            objTarifaIslrBO.ReiniciarObjetoViejoLista();
        }

        public override PK_TarifaIslrBO ObtenerPk()
        {
            // A new PK is built from this object's current fields, unlike the navigation steps,
            // which read Original.
            return new PK_TarifaIslrBO(this);
        }
    }
}
