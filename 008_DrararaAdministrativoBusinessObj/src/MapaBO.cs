/*
 * Represents one map row, keyed by map code and product, with a description, a language code and
 * three byte arrays whose bits are read and written as screen, report and module permissions. Each
 * screen and each report group owns a four-byte block, and each module owns one byte.
 * getSeguridadPantalla gathers eight screen bits into a SeguridadPantalla. Loading, navigation and
 * saving go through a web-service proxy that IniServicios rebuilds before each call, and the
 * returned XML is deserialized into a new MapaBO. Saving a map whose original key matches the
 * session's current map also replaces that map in DrararaBO.Instancia.
 */
using System;
using System.Configuration;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.Exceptions;


using Drarara.Administrativo.BusinessObject.MapaServices;

using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Xml.Schema;
using System.Xml.Serialization;


namespace Drarara.Administrativo.BusinessObject
{
    #region Clase MapaBO

    /// <summary>
    /// Clase Mapa.
    /// </summary>
    [Serializable]
    [DatabaseTable( "MpMapa" )]
    [System.Runtime.Remoting.Metadata.SoapType( XmlNamespace = "http://ProfitPlus/" )]
    public class MapaBO : TablaBO<PK_MapaBO, MapaBO>, IPKMapaBO
    {
        #region Constructrores

        /// <summary>
        /// Constructor por omisión.
        /// </summary>
        public MapaBO() { }

        /// <summary>
        /// Constructor a partir del objeto de PK_MapaBO.
        /// </summary>
        /// <param name="objPk_Mapa">Objeto MapaBO</param>
        public MapaBO( PK_MapaBO objPk_Mapa ) : base( objPk_Mapa )
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Bytes reserved per screen in Pantallas. Four bytes hold 32 property bits, so screen n
        /// starts at byte n*4.
        /// </summary>
        private const int OffSetPantalla = 4;
        /// <summary>
        /// Bytes reserved per report group in Mapa_Reportes. The layout is the same as for screens.
        /// </summary>
        private const int OffSetReporte = 4;
        /// <summary>
        /// Each module gets one byte in Mapa_Modulos, and only bit 0 of that byte is read or
        /// written.
        /// </summary>
        private const int OffSetModulo = 1;

        #region Servicios
        /// <summary>
        /// The service proxy is excluded from serialization. It stays null until IniServicios runs,
        /// which is why every Armar method calls IniServicios first.
        /// </summary>
        [NonSerialized]
        protected Mapa objServiciosMapa;
        #endregion servicios


        /// <summary>
        /// Backing field for the map code. The property maps to Co_Mapa for insert, select and
        /// update, and to Co_MapaOri for delete, where the value is taken from the old object. The
        /// RuleSet validator requires 1 to 6 characters.
        /// </summary>
        private string pk_co_mapa;
        /// <summary>
        /// Primary Key: Código del Mapa.
        /// </summary>
        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_MapaOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Delete)]
        [StringLengthValidator(1, 6, Ruleset = "RuleSet", MessageTemplate = "El código para Mapa debe estar entre 1 y 6 caracteres")]
        public string Pk_Co_Mapa
        {
            get { return this.pk_co_mapa; }
            set
            {
                // PropertyChanged is raised only when the value actually differs, so assigning the
                // same code raises no event.
                if (this.pk_co_mapa != value)
                {
                    this.pk_co_mapa = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Mapa"));
                }
            }
        }

        /// <summary>
        /// The description must be 1 to 40 characters under RuleSet, and it is flagged as the
        /// descriptive column.
        /// </summary>
        private string des_mapa;
        /// <summary>
        /// Descripción Mapa.
        /// </summary>
        [StringLengthValidator(1, 40, Ruleset = "RuleSet", MessageTemplate = "El descripción para Mapa debe estar entre 1 y 40 caracteres")]
        [DatabaseColumn("des_mapa", ColumnDomain.VarChar, Size = 40, Nullable = true, IsDescripcion = true)]
        public string Des_Mapa
        {
            get { return this.des_mapa; }
            set
            {
                if (this.des_mapa != value)
                {
                    this.des_mapa = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Mapa"));
                }
            }
        }

        // MAPA
        private byte[] pantallas;
        /// <summary>
        /// Pantallas para el Mapa.
        /// </summary>
        [DatabaseColumn("pantallas", ColumnDomain.ByteArray, Size = 256, Nullable = true)]
        public byte[] Pantallas
        {
            get { return this.pantallas; }
            set
            {
                // This compares array references, not contents, and raises no PropertyChanged. Bit
                // edits made by setValuePantalla keep the same array, so that method raises the
                // event itself.
                if (this.pantallas != value)
                {
                    this.pantallas = value;
                }
            }
        }

        /// <summary>
        /// Report permission bits, addressed by getValueReporte and setValueReporte in four-byte
        /// blocks per report group.
        /// </summary>
        private byte[] mapa_reportes;
        /// <summary>
        /// Reportes para el Mapa.
        /// </summary>
        [DatabaseColumn("REPORTES", ColumnDomain.ByteArray, Size = 256, Nullable = true)]
        public byte[] Mapa_Reportes
        {
            get { return this.mapa_reportes; }
            set
            {
                if (this.mapa_reportes != value)
                {
                    this.mapa_reportes = value;
                }
            }
        }

        /// <summary>
        /// Module flags, one byte per module.
        /// </summary>
        private byte[] mapa_modulos;
        /// <summary>
        /// Módulos para el Mapa.
        /// </summary>
        [DatabaseColumn("MODULOS", ColumnDomain.ByteArray, Size = 12, Nullable = true)]
        public byte[] Mapa_Modulos
        {
            get { return this.mapa_modulos; }
            set
            {
                if (this.mapa_modulos != value)
                {
                    this.mapa_modulos = value;
                }
            }
        }

        /// <summary>
        /// Language code. Unlike the byte arrays, a change to this value raises PropertyChanged.
        /// </summary>
        private string co_idioma;
        /// <summary>
        /// Read Only: Código del Idioma.
        /// </summary>
        [DatabaseColumn("CO_IDIOMA", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Idioma
        {
            get { return this.co_idioma; }
            set
            {
                if (this.co_idioma != value)
                {
                    this.co_idioma = value;
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Idioma"));
                }
            }
        }

        /// <summary>
        /// Product part of the key, which ValoresPorDefecto sets to "NOMI". It maps to Producto,
        /// and for delete to ProductoOri taken from the old object. Its setter raises no
        /// PropertyChanged.
        /// </summary>
        private string pk_producto;
        /// <summary>
        /// Primary Key: Código del producto al que pertenece el mapa.
        /// </summary>
        [DatabaseColumn("Producto", ColumnDomain.Char, Size = 6, IsPk = true)]
        [DatabaseColumn("ProductoOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Delete)]
        public string Pk_Producto
        {
            get { return this.pk_producto; }
            set
            {
                if (this.pk_producto != value)
                {
                    this.pk_producto = value;
                }
            }
        }
        #endregion


        #region Metodos Publicos
        // MAPA
        protected override void IniServicios()
        {
            base.IniServicios();

            // A fresh proxy and token are built on every call, taking the current session state
            // from DrararaBO.Instancia.
            this.objServiciosMapa = new Mapa();

            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            // Attaching the token to the proxy makes each later service call through
            // objServiciosMapa carry it.
            this.objServiciosMapa.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;

            // The timeout comes from the TiempoEspera app setting. A missing key gives
            // Convert.ToInt32(null) = 0, and a non-numeric value throws FormatException.
            this.objServiciosMapa.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }

        /// <summary>
        /// Reads eight property bits of one screen, each through getValuePantalla. Pantallas must
        /// therefore be loaded and long enough to hold that screen's four-byte block.
        /// </summary>
        public SeguridadPantalla getSeguridadPantalla(GeneralBO.IdObjetosPantalla pPantalla)
        {
            SeguridadPantalla objSeguridad = new SeguridadPantalla();

            objSeguridad.ValorEntrada = this.getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.ValorEntrada);
            objSeguridad.Navegacion = this.getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Navegacion);
            objSeguridad.Buscar = this.getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Buscar);
            objSeguridad.Nuevo = this.getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Nuevo);
            objSeguridad.Borrar = this.getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Borrar);
            objSeguridad.Actualizar = this.getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Actualizar);
            objSeguridad.Imprimir = this.getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.Imprimir);
            objSeguridad.ExportarRegistro = this.getValuePantalla(pPantalla, GeneralBO.IdPropiedadesPantalla.ExportarRegistro);

            return objSeguridad;
        }

        #region Manejar Valores de Reporte, Modulo y Pantalla

        /// <summary>
        /// Encapsula los valores de la seguridad de una pantalla.
        /// </summary>
        public class SeguridadPantalla
        {
            /// <summary>
            /// Plain holder for eight flags. It neither reads nor writes the map, so changing these
            /// values does not change Pantallas.
            /// </summary>
            private bool valorEntrada;
            public bool ValorEntrada
            {
                get { return valorEntrada; }
                set { valorEntrada = value; }
            }

            private bool navegacion;
            public bool Navegacion
            {
                get { return navegacion; }
                set { navegacion = value; }
            }

            private bool buscar;
            public bool Buscar
            {
                get { return buscar; }
                set { buscar = value; }
            }

            private bool nuevo;
            public bool Nuevo
            {
                get { return nuevo; }
                set { nuevo = value; }
            }

            private bool borrar;
            public bool Borrar
            {
                get { return borrar; }
                set { borrar = value; }
            }

            private bool actualizar;
            public bool Actualizar
            {
                get { return actualizar; }
                set { actualizar = value; }
            }

            private bool imprimir;
            public bool Imprimir
            {
                get { return imprimir; }
                set { imprimir = value; }
            }

            private bool exportarRegistro;
            public bool ExportarRegistro
            {
                get { return exportarRegistro; }
                set { exportarRegistro = value; }
            }
        }

        /// <summary>
        /// Obtiene el valor de una propiedad de una pantalla en el Mapa.
        /// </summary>
        /// <param name="pPantalla">Pantalla.</param>
        /// <param name="pPropiedad">Propiedad.</param>
        /// <returns>Retorna el valor de la propiedad.</returns>
        public bool getValuePantalla(GeneralBO.IdObjetosPantalla pPantalla, GeneralBO.IdPropiedadesPantalla pPropiedad)
        {
            // The byte index is screen * 4 + property / 8, and the bit is property % 8. For
            // example, screen 2 with property 10 gives byte 8 + 1 = 9, bit 2, mask 4.
            int bytes = ((int)pPantalla) * MapaBO.OffSetPantalla;
            bytes = bytes + (((int)pPropiedad) / 8);

            int bits = ((int)pPropiedad) % 8;

            // Math.Pow(2, bits) yields 1, 2, 4 … 128 for bits 0 to 7. These values are exact, so
            // the int cast loses nothing.
            int mask = (int)Math.Pow(2, bits);

            // Throws NullReferenceException if Pantallas is null, and IndexOutOfRangeException if
            // the computed byte lies past the end of the array.
            int pos = (Pantallas[bytes] & mask);

            return (pos != 0);
        }

        /// <summary>
        /// Asigna el valor de una propiedad de una pantalla en el Mapa.
        /// </summary>
        /// <param name="pPantalla">Pantalla.</param>
        /// <param name="pPropiedad">Propiedad.</param>
        /// <param name="pValor">Valor de la propiedad.</param>
        public void setValuePantalla(GeneralBO.IdObjetosPantalla pPantalla, GeneralBO.IdPropiedadesPantalla pPropiedad, bool pValor)
        {
            // Reading first means nothing is written and no event is raised when the bit already
            // holds pValor. The read also applies the same null and range checks before any write.
            if (this.getValuePantalla(pPantalla, pPropiedad) != pValor)
            {
                int bytes = ((int)pPantalla) * MapaBO.OffSetPantalla;
                bytes = bytes + (((int)pPropiedad) / 8);

                int bits = ((int)pPropiedad) % 8;

                int mask = (int)Math.Pow(2, bits);

                if (pValor)
                {
                    Pantallas[bytes] = (byte)(Pantallas[bytes] | (byte)mask);
                }
                else
                {
                    // 255 - mask is the bitwise complement within a byte. Mask 4 gives 251
                    // (11111011), so the AND clears only that bit.
                    Pantallas[bytes] = (byte)(Pantallas[bytes] & (255 - (byte)mask));
                }

                // The array reference is unchanged, so the Pantallas setter would not notice the
                // edit, and the event is raised here instead.
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pantallas"));
            }
        }

        /// <summary>
        /// Obtiene el valor de una propiedad de un reporte en el Mapa.
        /// </summary>
        /// <param name="pReporte">Reporte.</param>
        /// <param name="pPropiedad">Propiedad.</param>
        /// <returns>Devuelve el valor de la propiedad.</returns>
        public bool getValueReporte(GeneralBO.IdGruposReportes pReporte, GeneralBO.IdPropiedadesPantalla pPropiedad)
        {
            // Same addressing as for screens, but on Mapa_Reportes, and reports reuse the screen
            // property enum. For example, report group 3 with property 5 gives byte 12, bit 5,
            // mask 32.
            int bytes = ((int)pReporte) * MapaBO.OffSetReporte;
            bytes = bytes + (((int)pPropiedad) / 8);

            int bits = ((int)pPropiedad) % 8;

            int mask = (int)Math.Pow(2, bits);

            int pos = (Mapa_Reportes[bytes] & mask);

            return (pos != 0);
        }

        /// <summary>
        /// Asigna el valor de una propiedad de un reporte en el Mapa.
        /// </summary>
        /// <param name="pReporte">Reporte.</param>
        /// <param name="pPropiedad">Propiedad.</param>
        /// <param name="pValor">Valor de la propiedad.</param>
        public void setValueReporte(GeneralBO.IdGruposReportes pReporte, GeneralBO.IdPropiedadesPantalla pPropiedad, bool pValor)
        {
            // Same guard as setValuePantalla: when the bit is unchanged, there is no write and no
            // event.
            if (this.getValueReporte(pReporte, pPropiedad) != pValor)
            {
                int bytes = ((int)pReporte) * MapaBO.OffSetReporte;
                bytes = bytes + (((int)pPropiedad) / 8);

                int bits = ((int)pPropiedad) % 8;

                int mask = (int)Math.Pow(2, bits);

                if (pValor)
                {
                    Mapa_Reportes[bytes] = (byte)(Mapa_Reportes[bytes] | (byte)mask);
                }
                else
                {
                    Mapa_Reportes[bytes] = (byte)(Mapa_Reportes[bytes] & (255 - (byte)mask));
                }

                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mapa_Reportes"));
            }
        }

        /// <summary>
        /// Obtiene el valor de una propiedad de un módulo en el Mapa.
        /// </summary>
        /// <param name="pModulo">Módulo.</param>
        /// <returns>Devuelve el valor de la propiedad.</returns>
        public bool getValueModulo(GeneralBO.IdObjetosModulo pModulo)
        {
            // Each module takes a whole byte, but only bit 0 counts. Module 5 reads byte 5, tests
            // mask 1 and ignores the other seven bits.
            int bytes = (int)pModulo * MapaBO.OffSetModulo;

            int mask = (int)Math.Pow(2, 0);

            int pos = (Mapa_Modulos[bytes] & mask);

            return (pos != 0);
        }

        /// <summary>
        /// Asigna el valor de una propiedad de un modulo del Mapa.
        /// </summary>
        /// <param name="pModulo">Módulo.</param>
        /// <param name="pValor">Valor de la propiedad.</param>
        public void setValueModulo(GeneralBO.IdObjetosModulo pModulo, bool pValor)
        {
            if (this.getValueModulo(pModulo) != pValor)
            {
                int bytes = ((int)pModulo) * MapaBO.OffSetModulo;

                int mask = (int)Math.Pow(2, 0);

                if (pValor)
                {
                    Mapa_Modulos[bytes] = (byte)(Mapa_Modulos[bytes] | (byte)mask);
                }
                else
                {
                    // ANDing with 254 clears bit 0 and leaves any other bits of the byte as they
                    // were.
                    Mapa_Modulos[bytes] = (byte)(Mapa_Modulos[bytes] & (255 - (byte)mask));
                }

                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mapa_Modulos"));
            }
        }
        #endregion

        #endregion


        #region Métodos

        /// <summary>
        /// Valores por defecto al crear una nuevo objeto de tipo Mapa.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // Assigning through the properties raises the change events of the code, language and
            // description fields. Pk_Producto raises none.
            this.Pk_Co_Mapa = string.Empty;
            this.Co_Idioma = string.Empty;
            this.Des_Mapa = string.Empty;
            this.Pk_Producto = "NOMI";

            // Fresh zeroed arrays make every screen, report and module flag start false and give
            // the get/set methods bytes to address. 512 bytes cover 128 four-byte blocks, and 16
            // bytes cover 16 modules.
            this.Pantallas = new byte[512];
            this.Mapa_Modulos = new byte[16];
            this.Mapa_Reportes = new byte[512];

            base.ValoresPorDefecto();
        }

        // MAPA
        #region Servicios
        /// <summary>
        /// Armar el objeto deseado.
        /// </summary>
        /// <returns>Retorna un objeto MapaBO.</returns>
        [DatabaseMethod("pSeleccionarMapa", TipoOperacion = Buscar)]
        protected override MapaBO ArmarObtenerObjeto(PK_MapaBO ObjPk_mapa)
        {
            // Sends the key to the service as XML and deserializes the returned XML into a new
            // MapaBO. This instance itself is not filled.
            this.IniServicios();

            MapaBO objMapa;

            objMapa = this.objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerObjeto(ObjPk_mapa.ConvertirAXml()));

            return objMapa;
        }

        [DatabaseMethod("pObtenerTablaStrMapa", TipoOperacion = Navegar)]
        protected override MapaBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            MapaBO objMapa;

            // First and last need no position, so ObtenerPrimero and ObtenerUltimo take no key,
            // and iContextoMenu is not used.
            objMapa = this.objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerPrimero());

            return objMapa;
        }

        [DatabaseMethod("pObtenerTablaStrMapa", TipoOperacion = Navegar)]
        protected override MapaBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            MapaBO objMapa;

            objMapa = this.objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerUltimo());

            return objMapa;
        }

        [DatabaseMethod("pObtenerTablaStrMapa", TipoOperacion = Navegar)]
        protected override MapaBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // This instance's key marks the current position, and the service returns the record
            // after it as XML.
            PK_MapaBO ObjPk_mapa = new PK_MapaBO(this);
            MapaBO objMapa = new MapaBO();

            objMapa = this.objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerSiguiente(ObjPk_mapa.ConvertirAXml()));

            return objMapa;
        }

        [DatabaseMethod("pObtenerTablaStrMapa", TipoOperacion = Navegar)]
        protected override MapaBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            this.IniServicios();
            // Works like ArmarSiguiente, but asks for the record before this instance's key.
            PK_MapaBO ObjPk_mapa = new PK_MapaBO(this);
            MapaBO objMapa = new MapaBO();

            objMapa = this.objGeneralBOMetodos.Deserializar<MapaBO>(this.objServiciosMapa.ObtenerAnterior(ObjPk_mapa.ConvertirAXml()));

            return objMapa;
        }

        [DatabaseMethod("pInsertarMapa", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarMapa", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarMapa", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref MapaBO ObjMapa)
        {
            // The check uses the key held in ObjMapa.Original and is made before the service call.
            // TrimEnd with an empty array trims trailing white space, so a padded code such as
            // "ADM   " matches "ADM".
            bool esMapaActual = false;
            this.IniServicios();

            //Si se esta eliminando o actualizando el mapa que posee el usuario, se
            //refresca en todos lados.
            if (string.Compare(ObjMapa.Original.Pk_Co_Mapa.TrimEnd(new char[] { }), DrararaBO.Instancia.Mapa.Pk_Co_Mapa.TrimEnd(new char[] { })) == 0)
            {
                esMapaActual = true;
            }

            // The DataBaseBO returned by the service is merged into ObjMapa, and then
            // ReiniciarObjetoViejo resets its old-object copy.
            DataBaseBO objDatabase = (DataBaseBO)this.objGeneralBOMetodos.Deserializar<DataBaseBO>(this.objServiciosMapa.Actualizar(ObjMapa.ConvertirAXml()));
            ObjMapa.ActualizarObjetoBaseDesdeObjeto(objDatabase, true);
            ObjMapa.ReiniciarObjetoViejo();

            if (esMapaActual)
            {
                // ObjMapa, passed by ref, becomes the session's map itself. Later changes to it
                // are therefore seen through DrararaBO.Instancia.Mapa too.
                DrararaBO.Instancia.Mapa = ObjMapa;
            }
        }

        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
        #endregion
    }
    #endregion
}
