/*
 * Maps one access-profile ("mapa") record to the MPMAPA table and to a remote map service. It also
 * packs per-screen, per-report-group and per-module permission flags into byte arrays. Loading,
 * navigation and saving all go through IniServicios, which builds a fresh service proxy carrying
 * the session token. Each call sends XML to the proxy and deserializes the XML reply into a new
 * MapaBO or, on save, a DataBaseBO. The get/set helpers read and change single bits inside
 * Pantallas, Mapa_Reportes and Mapa_Modulos.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Runtime.Remoting.Metadata;

namespace Drarara.Nomina.BusinessObject
{
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [Serializable]
    [DatabaseTable("MPMAPA")]
    public class MapaBO : TablaBO<PK_MapaBO, MapaBO>, IPKMapaBO
    {
        /// <summary>
        /// Kept out of serialization; IniServicios rebuilds it before every service call, so it
        /// never needs to survive a round trip.
        /// </summary>
        [NonSerialized]
        protected Drarara.Nomina.BusinessObject.MapaServices.Mapa objServiciosMapa;

        /// <summary>
        /// The key is mapped twice: Co_Mapa for insert, select and update, and Co_MapaOri, marked
        /// GetObjectOld and used only on Update, so an update can carry the previous key value as
        /// well as the new one.
        /// </summary>
        [DatabaseColumn("Co_MapaOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [IfCombo(0, "Código Mapa")]
        [StringLengthValidator(1, 6, Ruleset = "RuleSet", MessageTemplate = "El código para Mapa debe estar entre 1 y 6 caracteres")]
        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public String Pk_Co_Mapa
        {
            set
            {
                // Change notification is raised only when the value really differs, so assigning
                // the same code again stays silent.
                if (pk_co_mapa != value)
                {
                    pk_co_mapa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Mapa"));
                }
            }
            get { return pk_co_mapa; }
        }

        [IfCombo(1, "Descripción")]
        [StringLengthValidator(1, 40, Ruleset = "RuleSet", MessageTemplate = "El descripción para Mapa debe estar entre 1 y 40 caracteres")]
        [DatabaseColumn("des_mapa", ColumnDomain.VarChar, Size = 40, Nullable = true, IsDescripcion = true)]
        public String Des_Mapa
        {
            set
            {
                if (des_mapa != value)
                {
                    des_mapa = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Mapa"));
                }
            }
            get { return des_mapa; }
        }

        /// <summary>
        /// The setter compares references only and raises no PropertyChanged; bits changed in place
        /// through setValuePantalla never pass through here, which is why that method raises the
        /// notification itself.
        /// </summary>
        [DatabaseColumn("pantallas", ColumnDomain.ByteArray, Size = 256, Nullable = true)]
        public Byte[] Pantallas
        {
            set
            {
                if (pantallas != value) pantallas = value;
            }
            get { return pantallas; }
        }

        [DatabaseColumn("REPORTES", ColumnDomain.ByteArray, Size = 256, Nullable = true)]
        public Byte[] Mapa_Reportes
        {
            set
            {
                if (mapa_reportes != value)
                {
                    mapa_reportes = value;

                }
            }
            get { return mapa_reportes; }
        }

        [DatabaseColumn("MODULOS", ColumnDomain.ByteArray, Size = 12, Nullable = true)]
        public Byte[] Mapa_Modulos
        {
            set
            {
                if (mapa_modulos != value) mapa_modulos = value;
            }
            get { return mapa_modulos; }
        }

        [DatabaseColumn("CO_IDIOMA", ColumnDomain.Char, Size = 6, Nullable = true)]
        public String Co_Idioma
        {
            set
            {
                if (co_idioma != value)
                {
                    co_idioma = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Idioma"));
                }
            }
            get { return co_idioma; }
        }



        #region Propiedades Adicionales

        /// <summary>
        /// Same paired-key pattern as Pk_Co_Mapa: ProductoOri supplies the old value on update and
        /// Producto the current one. This setter raises no notification.
        /// </summary>
        [DatabaseColumn("ProductoOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("Producto", ColumnDomain.Char, Size = 6, IsPk = true)]
        public String Pk_Producto
        {
            set
            {
                if (pk_producto != value)
                {
                    pk_producto = value;
                }
            }
            get { return pk_producto; }
        }

        [DatabaseColumn("LIQUIDAR", ColumnDomain.Boolean, Nullable = false)]
        public Boolean Liquidar_Manualmente
        {
            set
            {
                if (liquidar_manualmente != value)
                {
                    liquidar_manualmente = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Liquidar_Manualmente"));
                }
            }
            get { return liquidar_manualmente; }
        }
        #endregion
        private String pk_co_mapa;
        private String des_mapa;
        private Byte[] pantallas;
        private Byte[] mapa_reportes;
        private Byte[] mapa_modulos;
        private String co_idioma;
        private String pk_producto;
        private Boolean liquidar_manualmente;
        public MapaBO() { }
        
        public MapaBO(PK_MapaBO objPk_Mapa) : base(objPk_Mapa) { }
        

        /// <summary>
        /// Leaves every permission bit at zero, so a new map starts with every screen, report and
        /// module flag false. The 512-byte screen array leaves room for screen ids 0 to 127 at four
        /// bytes each, and the 16-byte module array for module ids 0 to 15. The base defaults run
        /// last.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Mapa =String.Empty;
            Co_Idioma = String.Empty; ;
            Des_Mapa = String.Empty;
            Pk_Producto = "NOMI";
            Pantallas = new byte[512];
            Mapa_Modulos =  new byte[16]; 
            Mapa_Reportes =  new byte[512]; 
            Liquidar_Manualmente = false;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Builds a new proxy on each call, attaches a token built from DrararaBO.Instancia as its
        /// SOAP header, and takes the timeout from the TiempoEspera app setting.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();

            objServiciosMapa = new Drarara.Nomina.BusinessObject.MapaServices.Mapa();
            objDrararaTokenBOXml = new DrararaTokenBOXml( new DrararaTokenBO(DrararaBO.Instancia));
            objServiciosMapa.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            objServiciosMapa.Timeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }



        [DatabaseMethod("pSeleccionarMapa", TipoOperacion = Buscar)]
        protected override MapaBO ArmarObtenerObjeto(PK_MapaBO ObjPk_mapa)
        {
            IniServicios();
            // The key is sent as XML, and the service's XML reply is turned back into a new
            // MapaBO. The current instance is left unchanged.
            MapaBO objMapa = objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerObjeto(ObjPk_mapa.ConvertirAXml()));
            return objMapa;
        }

        [DatabaseMethod("pObtenerTablaStrMapa", TipoOperacion = Navegar)]
        protected override MapaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            // ObtenerPrimero and ObtenerUltimo take no key, so the menu context argument plays no
            // part in the result.
            MapaBO objMapa = objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerPrimero());
            return objMapa;
        }

        [DatabaseMethod("pObtenerTablaStrMapa", TipoOperacion = Navegar)]
        protected override MapaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios();
            MapaBO objMapa = objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerUltimo());
            return objMapa;
        }

        [DatabaseMethod("pObtenerTablaStrMapa", TipoOperacion = Navegar)]
        protected override MapaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // The key of the record now shown is built from this instance; the service returns the
            // record after it, or before it in ArmarAnterior.
            PK_MapaBO objMapa = new PK_MapaBO(this);
            MapaBO ObjOtrMapa = new MapaBO();
            ObjOtrMapa = objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerSiguiente(objMapa.ConvertirAXml()));
            return ObjOtrMapa;
        }

        [DatabaseMethod("pObtenerTablaStrMapa", TipoOperacion = Navegar)]
        protected override MapaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            IniServicios(); 
            PK_MapaBO objMapa = new PK_MapaBO(this); ;
            MapaBO ObjOtrMapa=new MapaBO();
            ObjOtrMapa = objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerAnterior(objMapa.ConvertirAXml()));
            return ObjOtrMapa;
        }

        [DatabaseMethod("pInsertarMapa", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarMapa", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarMapa", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref MapaBO objMapa)
        {
            // Set when the map being saved is the one the running session is using, so the session
            // copy can be replaced afterwards.
            Boolean bCambioMapa = false;
            IniServicios();

            // Reads Original before ReiniciarObjetoViejo resets it. TrimEnd makes fixed-width
            // codes that differ only in trailing blanks compare equal, so "ADM" matches "ADM   ".
            if (String.Compare(objMapa.Original.Pk_Co_Mapa.TrimEnd(), DrararaBO.Instancia.Mapa.Pk_Co_Mapa.TrimEnd()) == 0)
                {bCambioMapa = true;}
            // One call serves insert, update and delete. The reply is a DataBaseBO, whose values
            // are copied back onto objMapa.
            DataBaseBO objDataBaseBO = objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosMapa.Actualizar(objMapa.ConvertirAXml()));
            objMapa.ActualizarObjetoBaseDesdeObjeto<DataBaseBO>(objDataBaseBO, true);
            // Once the save has succeeded, the saved state becomes the new baseline for later
            // change tracking.
            objMapa.ReiniciarObjetoViejo();
            // Replaces the session-wide map with the saved object, so permission checks read the
            // new bits straight away.
            if (bCambioMapa) DrararaBO.Instancia.Mapa = objMapa;
             
        }

        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #region Campos de Seguridad
        #region Clase de Seguridad MAPA
        /// <summary>
        /// A plain snapshot of the eleven flags of one screen. Changing Pantallas later does not
        /// update an instance that was already built.
        /// </summary>
        public class SeguridadPantalla
        {
            private Boolean valorEntrada;
            private Boolean navegacion;
            private Boolean buscar;
            private Boolean nuevo;
            private Boolean borrar;
            private Boolean actualizar;
            private Boolean imprimir;
            private Boolean exportarRegistro;
            private Boolean informacionAdministrativa;
            private Boolean informacionContable;
            private Boolean informacionContableRenglon;

            public Boolean ValorEntrada { get { return valorEntrada; } set { valorEntrada = value; } }
            public Boolean Navegacion { get { return navegacion; } set { navegacion = value; } }
            public Boolean Buscar { get { return buscar; } set { buscar = value; } }
            public Boolean Nuevo { get { return nuevo; } set { nuevo = value; } }
            public Boolean Borrar { get { return borrar; } set { borrar = value; } }
            public Boolean Actualizar { get { return actualizar; } set { actualizar = value; } }
            public Boolean Imprimir { get { return imprimir; } set { imprimir = value; } }
            public Boolean ExportarRegistro { get { return exportarRegistro; } set { exportarRegistro = value; } }
            public Boolean InformacionAdministrativa { get { return informacionAdministrativa; } set { informacionAdministrativa = value; } }
            public Boolean InformacionContable { get { return informacionContable; } set { informacionContable = value; } }
            public Boolean InformacionContableRenglon { get { return informacionContableRenglon; } set { informacionContableRenglon = value; } }
        }
        
        /// <summary>
        /// Each flag is read by its own getValuePantalla call on the same screen block.
        /// </summary>
        public SeguridadPantalla  getSeguridadPantalla(GeneralBO.IdObjetosPantalla pPantalla)
        {
            SeguridadPantalla sp = new SeguridadPantalla();
            sp.ValorEntrada = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.ValorEntrada);
            sp.Navegacion = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Navegacion);
            sp.Buscar = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Buscar);
            sp.Nuevo = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Nuevo);
            sp.Borrar = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Borrar);
            sp.Actualizar = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Actualizar);
            sp.Imprimir = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Imprimir);
            sp.ExportarRegistro = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.ExportarRegistro);
            sp.InformacionAdministrativa = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.InformacionAdministrativa);
            sp.InformacionContable = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.InformacionContable);
            sp.InformacionContableRenglon = getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.InformacionContableRenglon);
            return sp;
        }

        #endregion
        /// <summary>
        /// Each screen owns four consecutive bytes, which is 32 bits, so property ids 0 to 31 stay
        /// within that screen's block.
        /// </summary>
        private const int OffSetPantalla = 4;
        public Boolean getValuePantalla(GeneralBO.IdObjetosPantalla pPantalla, GeneralBO.IdPropiedadesPantalla pPropiedad)
        {
            // For example, screen 3 with property 10 gives byte 3*4 + 10/8 = 13 and bit 10%8 = 2,
            // so the mask is 2^2 = 4.
            int iByte = (((int)pPantalla) * OffSetPantalla);
            iByte += ((int)pPropiedad / 8);
            int iBit = ((int)pPropiedad % 8);
            int pot = (int)Math.Pow(2, (int)iBit);
            // A nonzero result means the bit is set. The index must fall inside Pantallas, or the
            // array access throws.
            int res = Pantallas[iByte] & pot;

            return (res == 0) ? false : true;
        }

        public void setValuePantalla(GeneralBO.IdObjetosPantalla pPantalla, GeneralBO.IdPropiedadesPantalla pPropiedad, Boolean pValor)
        {
            // When the bit already holds the requested value, the method returns early, so no
            // change notification is raised.
            if (getValuePantalla(pPantalla, pPropiedad) == pValor) return;
            int iByte = (((int)pPantalla) * OffSetPantalla);
            iByte += ((int)pPropiedad / 8);
            int iBit = ((int)pPropiedad % 8);
            int pot = (int)Math.Pow(2, (int)iBit);

            // Setting ORs the mask in. Clearing ANDs with 0xFF minus the mask, so a mask of 4
            // becomes 0xFB, which clears only that bit.
            if (pValor) Pantallas[iByte] |= (byte)pot;
            else Pantallas[iByte] &= (byte)(0xFF - (byte)pot);
            OnPropertyChanged(new PropertyChangedEventArgs("Pantallas"));
        }

        /// <summary>
        /// Report groups use the same layout as screens, four bytes per group inside Mapa_Reportes,
        /// so the same byte and bit arithmetic applies.
        /// </summary>
        private const int OffSetReporte = 4;
        public Boolean getValueReporte(GeneralBO.IdGruposReportes pReporte, GeneralBO.IdPropiedadesPantalla pPropiedad)
        {
            int iByte = (((int)pReporte ) * OffSetReporte);
            iByte += ((int)pPropiedad / 8);
            int iBit = ((int)pPropiedad % 8);
            int pot = (int)Math.Pow(2, (int)iBit);
            int res = Mapa_Reportes[iByte] & pot;

            return (res == 0) ? false : true;
        }

        public void setValueReporte(GeneralBO.IdGruposReportes pReporte, GeneralBO.IdPropiedadesPantalla pPropiedad, Boolean pValor)
        {
            if (getValueReporte(pReporte, pPropiedad) == pValor) return;
            int iByte = (((int)pReporte)  * OffSetReporte);
            iByte += ((int)pPropiedad / 8);
            int iBit = ((int)pPropiedad % 8);
            int pot = (int)Math.Pow(2, (int)iBit);

            if (pValor) Mapa_Reportes[iByte] |= (byte)pot;
            else Mapa_Reportes[iByte] &= (byte)(0xFF - (byte)pot);
            // The bytes are changed in place, which skips the Mapa_Reportes setter, so the
            // notification is raised here.
            OnPropertyChanged(new PropertyChangedEventArgs("Mapa_Reportes"));
        }

        private const int OffSetModulo = 1;
        public Boolean getValueModulo(GeneralBO.IdObjetosModulo pModulo)
        {
            // Modules take one whole byte each, indexed directly by module id, and only bit 0 is
            // used, so the mask is always 1.
            int iByte = (((int)pModulo));
            int iBit = 0;
            int pot = (int)Math.Pow(2, (int)iBit);
            int res = Mapa_Modulos[iByte] & pot;

            return (res == 0) ? false : true;
        }

        public void setValueModulo(GeneralBO.IdObjetosModulo pModulo, Boolean pValor)
        {
            if (getValueModulo(pModulo) == pValor) return;
            int iByte = (((int)pModulo));
            int iBit = 0;
            int pot = (int)Math.Pow(2, (int)iBit);

            // Only bit 0 of the module's byte is set or cleared, and the other seven bits keep
            // their values.
            if (pValor) Mapa_Modulos[iByte] |= (byte)pot;
            else Mapa_Modulos[iByte] &= (byte)(0xFF - (byte)pot);
            OnPropertyChanged(new PropertyChangedEventArgs("Mapa_Modulos"));
        }
        #endregion
    }
}
