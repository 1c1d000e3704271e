namespace Drarara.Base.DefinicionBO
{
/// <summary>
/// Shared constants and enumerations for business objects, screens, modules, report groups and
/// licensing. Numeric values of these enums are stored or compared by number, so renumbering a
/// member changes the meaning of existing data.
/// </summary>
public class AuxiliarDefinicionBOBase
{
    /// <summary>
    /// Row limit constant used for the demo mode; the two limits are independent values and nothing
    /// here ties either one to a license type.
    /// </summary>
    public const int nro_max_reng_demo = 6000;
    public const int nro_max_reng_no_demo = 10;
    #region Enumeradores del sistema para la aplicación general
    /// <summary>
    /// Enumerado que se usa para agregar nuevos estados.
    /// </summary>
    public enum BusquedaTabla
    {
        /// <summary>
        /// Navigation directions for table browsing; the first four take the implicit values 0 to
        /// 3.
        /// </summary>
        ObtenerPrimero,
        ObtenerAnterior,
        ObtenerSiguiente,
        ObtenerUltimo,

        /// <summary>
        /// Filtered variants take 4 to 7.
        /// </summary>
        ObtenerAnteriorFiltro = 4,
        ObtenerSiguienteFiltro = 5,
        ObtenerPrimeroFiltro = 6,
        ObtenerUltimoFiltro = 7
    }
    /// <summary>
    /// Enumerado que se usa cuando se crear un nuevo bo
    /// </summary>
    public enum TipoObjeto
    {
        /// <summary>
        /// Nuevo is 0, so a freshly created object whose TipoObjeto was never set reads as Nuevo.
        /// </summary>
        Nuevo,
        Viejo,
        PadrePorCampo,
        Informante,
        Transaccional
    }
    /// <summary>
    /// Enumerado para controlar la Edición del Motor de Base de Datos a la que va a apuntar.
    /// </summary>
    public enum EdicionBD    
    {
        /// <summary>
        /// Numbering starts at 1, so a default zero value matches no named edition.
        /// </summary>
        PersonalDesktop=1,
        StandardWorkGroup=2,
        EnterpriseDeveloper=3,
        Express=4
    }
    /// <summary>
    /// Enumerado para controlar el número de usuarios concurrentes que el sistema soportara.
    /// </summary>
    public enum NroUsuariosPermitidos
    {
        /// <summary>
        /// Each value equals the user count it names, so the enum can be cast to int to obtain the
        /// limit; Op at 0 means no license.
        /// </summary>
        Op=0,
        Uno=1,
        Tres=3,
        Cinco=5,
        Diez=10,
        Veinte=20
    }
    /// <summary>
    /// Enumerado para controlar el máximo numero de empresas que soporta el sistema.
    /// </summary>
    public enum MaximoEmpresas
    {
        /// <summary>
        /// Opción sin licencia del sistema.
        /// </summary>
        Op=0,
        /// <summary>
        /// Enumerador que nos indica que el sistema soportara conexión hasta 01(una) empresa.
        /// </summary>
        Uno=1,
        /// <summary>
        /// Enumerador que nos indica que el sistema soportara conexión hasta 03(tres) empresas.
        /// </summary>
        Tres=3,
        /// <summary>
        /// Enumerador que nos indica que el sistema soportara conexión hasta 05(cinco) empresas.
        /// </summary>
        Cinco=5,
        /// <summary>
        /// Enumerador que nos indica que el sistema soportara conexión hasta 10(diez) empresas.
        /// </summary>
        Diez=10,
        /// <summary>
        /// Enumerador que nos indica que el sistema soportara conexión hasta 20(veinte) empresas.
        /// </summary>
        Veinte=20
    }
    /// <summary>
    /// Enumerador para los contextos que se van a poder generar
    /// </summary>
    public enum ContextoExec
    {
        /// <summary>
        /// Ninguno is 0 and is therefore the default value of any unassigned ContextoExec field.
        /// </summary>
        Ninguno,                      // No se ha cargado ningún contexto    
        ContextoGenerico,             // Si el registro que se está cargando se desea asignar a un contexto genérico    
        /// <summary>
        /// The remaining contexts pair a discount or commission rule with the line, article or
        /// category level it applies to.
        /// </summary>
        DescuentoLinea, 
        DescuentoArticulo,
        DescuentoCategoria,
        ComisionRentabilidadLinea,
        ComisionRentabilidadArticulo,
        ComisionRentabilidadCategoria,
        ComisionPrecioLinea,
        ComisionPrecioCategoria,
        ComisionPrecioArticulo
    } 
    
    /// <summary>
    /// Enumerado que indica los id establecidos para los modulos de base.
    /// </summary>
    public enum IdModuloBase
    {
        /// <summary>
        /// Ninguno is 0 so an unassigned module id never collides with a real module.
        /// </summary>
        Ninguno = 0,
        /// <summary>
        /// Es el módulo de Base de Del Sistema, que posee las herramientas comunes, tales como navegacion, busqueda, administracion de entidades, etc.
        /// </summary>
        Base = 1 ,
        /// <summary>
        /// Es el módulo de impresión de Del Sistema, que posee las herramientas para poder imprimir.
        /// </summary>
        Impresion = 2,
        /// <summary>
        /// Es el módulo de mantenimiento de Del Sistema, que posee las herramientas mínimas utilizadas para poder realizar los mantenimientos.
        /// </summary>
        Mantenimiento = 3,
        /// <summary>
        /// Es el módulo de etiqueta de Del Sistema, que posee las herramientas para poder mostrar a la que pertenece  algún campo(plqeta)
        /// </summary>
        Etiqueta = 4
    }

    /// <summary>
    /// Enumerado que indica los id establecidos para las pantallas de base.
    /// </summary>
    public enum IdPantallaBase
    {
        /// <summary>
        /// No esta definido
        /// </summary>
        NINGUNO = 0, 
        /// <summary>
        /// No esta definido
        /// </summary>
        Ninguno = 1,
        /// <summary>
        /// Screen ids are explicit and contiguous from 2 to 196; new screens must take new values
        /// rather than reuse or shift existing ones, since ids identify screens by number. Both
        /// NINGUNO (0) and Ninguno (1) mean undefined and differ only by case.
        /// </summary>
        AjusteEntradaSalida=2,
        AjustePrecioCostoAutomatico=3,
        AjustePrecioCostoManual=4,
        Almacen=5,
        Arancel=6,
        /// <summary>
        /// Articulo keeps the value 7 despite the irregular spacing in its declaration.
        /// </summary>
        Articulo =7,
        ArticuloCompuesto=8,
        ArticuloCompuestoGen=9,
        ArticuloRel=10,
        ArtProveedor=11,
        Banco=12,
        Beneficiario=13,
        BeneficioSocial=14,
        Caja=15,
        CalculoComision=16,
        CampAdi=17,
        CampoValores=18,
        CampoAdicional=19,
        CategoriaArticulo=20,
        Chequera=21,
        ChequeraPadre=22,
        Cliente=23,
        Cobro=24,
        Color=25,
        Comision=26,
        ComisionNivelPrecio=27,
        ComisionPrecio=28,
        ComisionRentabilidad=29,
        Compuesto=30,
        ConceptoIslr=31,
        /// <summary>
        /// ConciliacionAuto and ConciliacionManual are spelled with spaces around the equals sign
        /// but follow the same contiguous sequence.
        /// </summary>
        ConciliacionAuto = 32,
        ConciliacionManual = 33,
        Condicion = 34,
        CondicionPago=35,
        ConfigAjuste=36,
        ConfigFacturaVenta=37,
        ConfigMovBanco=38,
        ConfigMovCaja=39,
        ConfigOrdenPago=40,
        ConfigProveedor=41,
        ConfigTraslado=42,
        ConfiguracionSerie=43,
        Contabilizacion=44,
        Consecutivo=45,
        ConsecutivoSucursal=46,
        ConsecutivoTipo=47,
        ConsultaLinea=48,
        ConsultarCliente=49,
        ConsultarProveedor=50,
        ControlEntrega=51,
        Convenio=52,
        CostoArticulo=53,
        Costos=54,
        CotizacionCliente=55,
        CotizacionProveedor=56,
        CuentaIngresoEgreso=57,
        CuentaBancaria=58,
        DepositoBanco=59,
        DepositoBancario=60,
        Descuento=61,
        DescuentoArticulo=62,
        DescuentoCategoria=63,
        DescuentoLinea=64,
        DescuentoProntoPago=65,
        DetalleOrdenPago=66,
        DevolucionCliente=67,
        DevolucionProveedor=68,
        Documento=69,
        DocumentoCompra=70,
        DocumentoCompraDetalle=71,
        DocumentoVenta=72,
        DocumentoVentaDetalle=73,
        Empaque=74,
        Empresa=75,
        Etiqueta=76,
        EntregaCheque=77,
        EntregaChequera=78,
        Existencia=79,
        ExtraerDatos=80,
        FacturaCompra=81,
        FacturaVenta=82,
        GenerarCompuesto=83,
        GenerarGiro=84,
        GenerarPlanillaFiscal=85,
        GrupoAdicional=86,
        GrupoCampo=87,
        Identificador=88,
        ImagenArticulo=89,
        Importacion=90,
        Impuesto=91,
        ImpuestoAdicional=92,
        ImpuestoMunicipal=93,
        ImpuestoSobreVenta=94,
        IniciarCerrarTurno=95,
        IngresarResultado=96,
        InventarioFisico=97,
        LineaArticulo=98,
        ListaReportes=99,
        Lote=100, 
        LoteSalida=101,
        Mapa=102,
        MapeoCuenta=103,
        Margen=104,
        Moneda=105,
        MovimientoBanco=106,
        MovimientoCaja=107,
        NivelPrecioArticulo=108,
        NivelPrecioCategoria=109,
        NivelPrecioLinea=110,
        NotaEntrega=111,
        NotaDespacho=112,
        NotaRecepcion=113,
        OrdenCompra=114,
        OrdenPago=115,
        Pago=116,
        Pais=117,
        ParametroConc=118,
        ParametrosEmpresa=119,
        Pedido=120,
        PedidoVenta=121,
        PlanillaFiscal=122,
        PlantillaCompra=123,
        PlantillaVenta=124,
        Precio=125,
        PrecioArticulo=126,
        PrecioAgregar=127, 
        Procedencia=128,
        ProcesoSerie=129,
        ProgramacionPago=130,
        Proveedor=131,
        PuntoVenta=132,
        RentabilidadArticulo=133,
        RentabilidadCategoria=134,
        RentabilidadLinea=135,
        ReglaIntegracion=136,
        Reportes=137,
        ResInventario=138,
        Segmento=139,
        SeguridadAjuste=140,
        SeguridadAjusteNegativo = 141,
        SeguridadAjustePositivo = 142,
        SeguridadArticulo=143,
        SeguridadCliente=144,
        SeguridadCobro=145,
        SeguridadCodigoArticulo=146,
        SeguridadConciliacionAutomatica = 147,
        SeguridadCotizacionCliente=148,
        SeguridadCotizacionProveedor=149,
        SeguridadDevolucionCliente=150,
        SeguridadDevolucionProveedor=151,
        SeguridadFacturaCompra=152,
        SeguridadFacturaVenta=153,
        SeguridadFacturaCompraVenta=154,
        SeguridadGiro=155,
        SeguridadMovimientoBanco=156,
        SeguridadMovimientoCaja=157,
        SeguridadNotaCredito=158,
        SeguridadNotaDebito=159,
        SeguridadNotaDespacho=160,
        SeguridadNotaEntrega=161,
        SeguridadNotaRecepcion=162,
        SeguridadOrden=163,
        SeguridadOrdenPago=164,
        SeguridadPago=165,
        SeguridadPedido=166, 
        SeguridadPlantillaCompra=167,
        SeguridadPlantillaVenta=168,
        SeguridadProveedor=169,
        SeguridadTipoDocumento=170,
        SeguridadTraslado=171,
        SubLinea=172,
        Sucursal=173,
        TabuladorIslr=174,
        Tarifa=175,
        TarjetaCredito=176,
        TarjetaCreditoDebito=177,
        Tasa=178,
        TipoAjuste=179,
        TipoCliente=180,
        TipoDocumento=181,
        TipoImpuestoMunipal=182,
        TipoPrecio=183,
        TipoProveedor=184,
        TipoSerie=185,
        TransferirAlAdmin=186,
        Transporte=187,
        Traslado=188,
        Ubicacion=189,
        Unidad=190,
        UnidadArticulo=191,
        UnidadTributaria=192,
        Usuario=193,
        ValorImpuesto=194,
        Vendedor=195,
        Zona=196
    } 

    /// <summary>
    /// Enumerado que indica los id establecidos para realizar acciones dentro de las mismas.
    /// </summary>
    public enum IdPropiedadesPantalla
    {
        /// <summary>
        /// Es para cuando es la caja para buscar por un dato.
        /// </summary>
        ValorEntrada=0,
        /// <summary>
        /// Es para cuando la barra de navegación sirve unicamente para traer otro registro.
        /// </summary>
        Navegacion=1,
        /// <summary>
        /// Cuando es parte del modo buscar de la pantalla.
        /// </summary>
        Buscar=2,
        /// <summary>
        /// Cuando es parte del modo nuevo de la pantalla.
        /// </summary>
        Nuevo=3,
        /// <summary>
        /// Para la funcionalidad de borrar el registro actual.
        /// </summary>
        Borrar = 4,
        /// <summary>
        /// Implica un cambio por parte del usuario.
        /// </summary>
        Actualizar=5,
        /// <summary>
        /// Flujo de trabajo de las pantallas de imprimir.
        /// </summary>
        Imprimir = 6,
        /// <summary>
        /// Flujo de trabajo de las pantallas de exportar.
        /// </summary>
        ExportarRegistro=7,
        /// <summary>
        /// Variables administrativas.
        /// </summary>
        InformacionAdministrativa=8,
        /// <summary>
        /// Aqui van las variables contables.
        /// </summary>
        InformacionContable=9,
        /// <summary>
        /// Aqui van las variables contables que se van poner en plegable.
        /// </summary>
        InformacionContableRenglon=10,
        /// <summary>
        /// Permisos que piden los servicios: consultar, leer o modificar un registro; Visualizar no
        /// se revisa contra el mapa de la pantalla.
        /// </summary>
        BaseConsulta = Navegacion,
        Lectura = Buscar,
        BaseModificacion = Actualizar,
        Visualizar = 12
    }
    /// <summary>
    /// Enumerador para el estaus de los objetos de base y demas.
    /// </summary>
    public enum Estado
    {
      /// <summary>
      /// Estado inicial de un objeto.
      /// </summary>
        Inicial = 0,
      /// <summary>
      /// Estado cuando el objeto es modifidado.
      /// </summary>
        Modificado = 1,
      /// <summary>
      /// Estado cuando el objeto es eliminado.
      /// </summary>
        Eliminado = 2
    }
    /// <summary>
    /// Enumerador para el tipo de mensaje.
    /// </summary>

    public enum TipoMensaje
    {
      /// <summary>
      /// El tipo no es definido,no se lo facilitaron.
      /// </summary>
        Ninguno = 0,
      /// <summary>
      /// Valor cuando es un error.
      /// </summary>
        Error = 1,
       /// <summary>
       /// Valor para cuando es advertencia.
       /// </summary>
        Advertencia = 2
    }
    /// <summary>
    /// Enumerador para el estado del usuario.
    /// </summary>
    public enum UserEstate
    {
      /// <summary>
      /// Valor para cuando no esta utorizado
      /// </summary>
        NoAutorizado = 78,
      /// <summary>
       /// Valor para cuando esta inactivo
      /// </summary>
        Inactivo = 73,
       /// <summary>
        /// Valor para cuando esta bloqueado
      /// </summary>
        Bloqueado = 66,
       /// <summary>
        /// Valor para cuando esta activo
      /// </summary>
        Activo = 65,
       /// <summary>
        /// Valor para cuando esta expirada
      /// </summary>
        ContrasenhaExpirada = 67
    }
    /// <summary>
    /// Enumeración de Grupo de Reportes
    /// </summary>
    public enum IdGruposReportes
    {       
        /// <summary>
        /// No esta defindo
        /// </summary>
        Ninguno = 0, 
        
        /// <summary>
        /// No esta definido
        /// </summary>
        NINGUNO = 1, 
        
        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Almacen; 
        /// </summary>
        ALMAC = 2,
        
        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla ArticuloCompuesto; 
        /// </summary>
        ARTCO = 3,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Articulo; 
        /// </summary>
        ARTIC = 4,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Banco; 
        /// </summary>
        BANCO = 5,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Beneficiario; 
        /// </summary>
        BENEF = 6,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Caja; 
        /// </summary>
        CAJA = 7,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla CategoriaArticulo; 
        /// </summary>
        CATEG = 8,
        
        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Cliente; 
        /// </summary>
        CLIENT = 9,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla ConceptoIslr; 
        /// </summary>
        COISLR = 10,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Color; 
        /// </summary>
        COLOR = 11,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Compra; 
        /// </summary>
        COMPRA = 12,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla ConfigArticulo; 
        /// </summary>
        CONART = 13,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla ConfigCliente; 
        /// </summary>
        CONCLI = 14,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla ConfiguracionPlanAccion; 
        /// </summary>
        CONPA = 15,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla CotizacionCliente; 
        /// </summary>
        COTCLI = 16,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla CotizacionProveedor; 
        /// </summary>
        COTPRO = 17,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla CuentaIngresoEgreso; 
        /// </summary>
        CUEIE = 18,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla CuentaBanco; 
        /// </summary>
        CUENBA = 19,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla DocumentoCompra; 
        /// </summary>
        DOCUMC = 20,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla DocumentoVenta; 
        /// </summary>
        DOCUMV = 21,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla DevolucionCliente; 
        /// </summary>
        DEVCLI = 22,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla DevolucionProveedor; 
        /// </summary>
        DEVPRO = 23,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla EstacionTrabajo; 
        /// </summary>
        ESTCO = 24,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla ESTVEN; 
        /// </summary>
        ESTVEN = 25,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla FacturaVenta; 
        /// </summary>
        FACVE = 26,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla InventarioAlmacenSubLinea; 
        /// </summary>
        INVAES = 27,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla InventarioInforme; 
        /// </summary>
        INVINF = 28,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla INVGEN; 
        /// </summary>
        INVGEN = 29,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla InventarioMarcaSubLinea; 
        /// </summary>
        INVMIF = 30,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla INVPRA; 
        /// </summary>
        INVPRA = 31,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla InventarioMarcaSubLinea; 
        /// </summary>
        INVPRM = 32,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla INVTEA; 
        /// </summary>
        INVTEA = 33,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla LineaArticulo; 
        /// </summary>
        LINEA = 34,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla MovimientoBanco; 
        /// </summary>
        MOBAN = 35,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla MovimientoCaja; 
        /// </summary>
        MOCAJ = 36,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Moneda; 
        /// </summary>
        MONED = 37,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla MONTAS; 
        /// </summary>
        MONTAS = 38,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Nota Despacho; 
        /// </summary>
        NOTENV = 39,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Nota Devolucion; 
        /// </summary>
        NOTDEV = 40,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Nota Recepcion; 
        /// </summary>
        NOTREP = 41,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla OrdenCompra; 
        /// </summary>
        ORDCOM = 42,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla OrdenPago; 
        /// </summary>
        ORDPAG = 43,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Pais; 
        /// </summary>
        PAIS = 44,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Pago; 
        /// </summary>
        PAGO = 45,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Pedido; 
        /// </summary>
        PEDID = 46,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla PlantillaCompra; 
        /// </summary>
        PLACOM = 47,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla PlantillaVenta; 
        /// </summary>
        PLAVEN = 48,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Procedencia; 
        /// </summary>
        PROCE = 49,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla  ProgramacionPago; 
        /// </summary>
        PROPAG = 50,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Proveedor; 
        /// </summary>
        PROVEE = 51,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Segmento; 
        /// </summary>
        SEGME = 52,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla SubLineaArticulo; 
        /// </summary>
        SUBLIN = 53,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla TablasBancarias; 
        /// </summary>
        TABSUC = 54,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla TarjetaCreditoDebito; 
        /// </summary>
        TARCD = 55,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla TipoCliente; 
        /// </summary>
        TIPCLI = 56,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla TipoAjuste; 
        /// </summary>
        TIPOAJ = 57,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla TipoPrecio; 
        /// </summary>
        TIPPRE = 58,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla TipoProveedor; 
        /// </summary>
        TIPRO = 59,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Transporte; 
        /// </summary>
        TRANS = 60,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Ubicacion; 
        /// </summary>
        UBIC = 61,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla UnidadArticulo; 
        /// </summary>
        UNIDA = 62,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Vendedor; 
        /// </summary>
        VENDE = 63,
      
        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla Zona; 
        /// </summary>
        ZONA = 64,               
        
        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla ResIventario; 
        /// </summary>
        TBL004 = 65,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla ANALISIS DE VENTAS; 
        /// </summary>
        ANVENT = 66,

        /// <summary>
        /// Grupo de reportes perteneciente a la pantalla ANALISIS DE COMPRAS; 
        /// </summary>
        ANCOMP = 67

        ,Mancam = 68
        ,Mangru = 69
        
    }
    /// <summary>
    /// Enumerador para el contexto del menú.
    /// </summary>
    public enum ContextoMenu
    {
        /// <summary>
        /// Menu context; Principal is 0 and is the default.
        /// </summary>
        Principal = 0,
        Mantenimiento = 1,
        Pantalla = 2
    }
    /// <summary>
    /// Enumerador para el tipo de licencia del sistema.
    /// </summary>
    public enum TipoLicencia
    {
        /// <summary>
        /// Each license type's value matches a MaximoEmpresas or NroUsuariosPermitidos count where
        /// one exists (1, 3, 5, 10, 20), while Corporativa at 100 has no counterpart in those
        /// enums.
        /// </summary>
        NoLicenciado = 0,
        Home = 1,
        Lite = 3,
        Small_Business = 5,
        Profesional = 10,
        Corporativa_Small_Business = 20,
        Corporativa = 100
    }
    /// <summary>
    /// Enumerador para el tipo de objeto del menú.
    /// </summary>
    public enum TipoObjetoMenu
    {
        /// <summary>
        /// Kind of menu entry; Pantalla is 0 and is the default.
        /// </summary>
        Pantalla = 0,
        Reporte = 1,
        Modulo = 2
    }
}
#endregion
}
