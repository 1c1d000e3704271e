/*
 * Currency record mapped to table snMoneda whose base class is typed with PK_TasaBO and TasaBO for
 * its rows; loading, saving, navigation and code generation all go through a SOAP service proxy.
 * Each Armar override first calls IniServicios, which builds a new proxy carrying a token and a
 * configured timeout. It then sends either the key or the whole object as XML and deserializes the
 * XML reply into a MonedaBO or a DataBaseBO. Property setters raise PropertyChanged only when the
 * value really changes. Next and previous navigation build their key from base.Original, not from
 * unsaved edits.
 */
namespace Drarara.Nomina.BusinessObject
{
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
    using Drarara.Nomina.BusinessObject.MonedaServices;
    using Drarara.Exceptions.Business;
    using Drarara.Nomina.Objeto.Usuario;
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Runtime.Remoting.Metadata;

    /// <summary>
    /// The class-level column attribute carries a constant co_mone with CRUD flag 0x20, the same
    /// flag value used by the pObtenerProximoNumero method attribute on ArmarProximoCodigo.
    /// </summary>
    [Serializable, SoapType(XmlNamespace="http://ProfitPlus/"), DatabaseTable("snMoneda"), DatabaseColumn("Campo", ColumnDomain.Char, Size=12, CRUD=0x20, ValorCtte="co_mone")]
    public class MonedaBO : TablaConRenglonesBO<PK_MonedaBO, MonedaBO, PK_TasaBO, TasaBO>, IPKMonedaBO
    {
        /// <summary>
        /// Starts at 1 rather than 0, so a new record has a rate of one until it is set or loaded.
        /// </summary>
        private decimal cambio = 1m;
        /// <summary>
        /// Marked NonSerialized because it is a live service proxy; after deserialization it is
        /// null until IniServicios runs again.
        /// </summary>
        [NonSerialized]
        private global::Drarara.Nomina.BusinessObject.MonedaServices.Moneda objServiciosMoneda;
        private bool relacion;
        private string pk_co_moneda;
        private string mone_des;

        public MonedaBO()
        {
        }

        public MonedaBO(PK_MonedaBO objPk_Moneda) : base(objPk_Moneda)
        {
        }

        [DatabaseColumn("mone_des", ColumnDomain.VarChar, Size=60, Nullable=false, IsDescripcion=true), IfCombo(1, "Descripción")]
        public string Mone_Des
        {
            get
            {
                return this.mone_des;
            }
            set
            {
                // Returning early on an equal value keeps PropertyChanged from firing when nothing
                // changed; the same guard appears in every setter here.
                if (this.mone_des == value)
                {
                    return;
                }
                this.mone_des = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Mone_Des"));
            }
        }

        [DatabaseColumn("cambio", ColumnDomain.Decimal, Nullable=false)]
        public decimal Cambio
        {
            get
            {
                return this.cambio;
            }
            set
            {
                if (this.cambio == value)
                {
                    return;
                }
                this.cambio = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Cambio"));
            }
        }

        /// <summary>
        /// Two column mappings share this property: Co_MoneOri is marked GetObjectOld for CRUD 4,
        /// and Co_Mone covers CRUD 0x407, so an update can send both the old key and the new key.
        /// </summary>
        [DatabaseColumn("Co_MoneOri", ColumnDomain.Char, Size=12, IsPk=true, GetObjectOld=true, CRUD=4), IfCombo(0, "Código Moneda"), DatabaseColumn("Co_Mone", ColumnDomain.Char, Size=12, IsPk=true, CRUD=0x407)]
        public string Pk_Co_Moneda
        {
            get
            {
                return this.pk_co_moneda;
            }
            set
            {
                if (this.pk_co_moneda == value)
                {
                    return;
                }
                this.pk_co_moneda = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Moneda"));
            }
        }

        [DatabaseColumn("relacion", ColumnDomain.Boolean, Nullable=false)]
        public bool Relacion
        {
            get
            {
                return this.relacion;
            }
            set
            {
                if (this.relacion == value)
                {
                    return;
                }
                this.relacion = value;
                this.OnPropertyChanged(new PropertyChangedEventArgs("Relacion"));
            }
        }

        /// <summary>
        /// The object is serialized to XML and passed to the service's Actualizar, and the reply is
        /// read as a DataBaseBO and copied back onto the same instance. ReiniciarObjetoViejo then
        /// runs last, so the saved state becomes the new baseline for change tracking.
        /// </summary>
        [DatabaseMethod("pActualizarMoneda", TipoOperacion=4), DatabaseMethod("pInsertarMoneda", TipoOperacion=1), DatabaseMethod("pEliminarMoneda", TipoOperacion=8)]
        protected override void ArmarActualizar(ref MonedaBO ObjMonedaBO)
        {
            this.IniServicios();
            DataBaseBO lmsg = objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosMoneda.Actualizar(ObjMonedaBO.ConvertirAXml()));
            ObjMonedaBO.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(lmsg, true);
            ObjMonedaBO.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Returns a new MonedaBO deserialized from the service reply and does not modify this
        /// instance.
        /// </summary>
        [DatabaseMethod("pSeleccionarMoneda", TipoOperacion=2), DatabaseMethod("pSeleccionarTasa", TipoOperacion=0x400)]
        protected override MonedaBO ArmarObtenerObjeto(PK_MonedaBO ObjPk_Moneda)
        {
            this.IniServicios();
            return objGeneralBOMetodos.Deserializar<MonedaBO>(this.objServiciosMoneda.ObtenerObjeto(ObjPk_Moneda.ConvertirAXml()));
        }

        [DatabaseMethod("pObtenerTablaStr", TipoOperacion=0x10), DatabaseMethod("pSeleccionarTasa", TipoOperacion=0x400)]
        protected override MonedaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            return objGeneralBOMetodos.Deserializar<MonedaBO>(this.objServiciosMoneda.ObtenerPrimero());
        }

        /// <summary>
        /// The key comes from base.Original, so a record with pending edits still moves relative to
        /// the last loaded key.
        /// </summary>
        [DatabaseMethod("pSeleccionarTasa", TipoOperacion=0x400), DatabaseMethod("pObtenerTablaStr", TipoOperacion=0x10)]
        protected override MonedaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            PK_MonedaBO lmbo = new PK_MonedaBO(base.Original);
            return objGeneralBOMetodos.Deserializar<MonedaBO>(this.objServiciosMoneda.ObtenerSiguiente(lmbo.ConvertirAXml()));
        }

        [DatabaseMethod("pSeleccionarTasa", TipoOperacion=0x400), DatabaseMethod("pObtenerTablaStr", TipoOperacion=0x10)]
        protected override MonedaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            return objGeneralBOMetodos.Deserializar<MonedaBO>(this.objServiciosMoneda.ObtenerUltimo());
        }

        [DatabaseMethod("pSeleccionarTasa", TipoOperacion=0x400), DatabaseMethod("pObtenerTablaStr", TipoOperacion=0x10)]
        protected override MonedaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            PK_MonedaBO lmbo = new PK_MonedaBO(base.Original);
            return objGeneralBOMetodos.Deserializar<MonedaBO>(this.objServiciosMoneda.ObtenerAnterior(lmbo.ConvertirAXml()));
        }

        /// <summary>
        /// Intentionally left empty, so adding a TasaBO row triggers no extra recalculation on this
        /// record.
        /// </summary>
        public override void ArmarEventosAlAgregar_ListaRenglones(TasaBO objTasaBO, bool bSumaMonto)
        {
        }

        public override void ArmarEventosAlEliminar_ListaRenglones(TasaBO objTasaBO)
        {
        }

        [DatabaseMethod("pObtenerProximoNumero", TipoOperacion=0x20)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            this.IniServicios();
            return this.objServiciosMoneda.ObtenerProximoCodigo(sPrefijo);
        }

        /// <summary>
        /// Throws DrararaBusinessException with code 0x7d0 when there are no rows. Otherwise it
        /// removes the row at iPos, renumbers the rest so positions stay continuous, and raises
        /// Renglones_Eliminados. With three rows and iPos 1, two rows remain and they are
        /// renumbered.
        /// </summary>
        public override void Eliminar_ListaRenglones(int iPos)
        {
            if (base.NumeroDeHijos() <= 0)
            {
                throw new DrararaBusinessException("TablaConRenglonesBO", GeneralBOMetodos.MensajeSistema("No existen renglones para eliminar.", "SE20TCREN1"), 0x7d0);
            }
            this.Eliminar_ListaRenglonesSinReasignar(iPos);
            this.ReasignarNumerosARenglones();
            this.OnPropertyChanged(new PropertyChangedEventArgs("Renglones_Eliminados"));
        }

        /// <summary>
        /// Called at the start of each service call, so every call uses a freshly built proxy.
        /// TiempoEspera is read from AppSettings each time; Convert.ToInt32 turns a missing (null)
        /// value into 0 and throws FormatException on non-numeric text.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();
            this.objServiciosMoneda = new global::Drarara.Nomina.BusinessObject.MonedaServices.Moneda();
            // The token is rebuilt from DrararaBO.Instancia on every call and attached to the
            // proxy before the timeout is set.
            base.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            this.objServiciosMoneda.DrararaTokenBOXmlValue = base.objDrararaTokenBOXml;
            this.objServiciosMoneda.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        public override PK_MonedaBO ObtenerPk()
        {
            return new PK_MonedaBO(this);
        }

        /// <summary>
        /// Clears the code and description before the base defaults run; Cambio and Relacion are
        /// not reset here.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Pk_Co_Moneda = string.Empty;
            this.Mone_Des = string.Empty;
            base.ValoresPorDefecto();
        }
    }
}
