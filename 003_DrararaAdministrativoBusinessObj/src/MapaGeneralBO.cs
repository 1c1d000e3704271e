namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Interfaz de Mapa General para los ID de Modulo, Pantallas, Reportes...
    /// </summary>
    public static class MapaGeneralBO
    {
        /// <summary>
        /// Enumerado Id Grupos Reportes 
        /// </summary>
        public enum IdGruposReportes : int
        {
            /// <summary>
            /// Id de Reporte con valor 0
            /// </summary>
            NINGUNO = 0,
            /// <summary>
            /// Id de Reporte con valor 1
            /// </summary>
            BANCOS = 1,
            /// <summary>
            /// Id de Reporte con valor 2
            /// </summary>
            BECOPR = 2,
            /// <summary>
            /// Id de Reporte con valor 3
            /// </summary>
            BENSOC = 3,
            /// <summary>
            /// Id de Reporte con valor 4
            /// </summary>
            BENTIB = 4,
            /// <summary>
            /// Id de Reporte con valor 5
            /// </summary>
            BENTIP = 5,
            /// <summary>
            /// Id de Reporte con valor 6
            /// </summary>
            BEPRET = 6,

            /// <summary>
            /// Id de Reporte con valor 7
            /// </summary>
            BONOAL = 7,

            /// <summary>
            /// Id de Reporte con valor 8
            /// </summary>
            CANDAB = 8,
            /// <summary>
            /// Id de Reporte con valor 9
            /// </summary>
            CANDID = 9,
            /// <summary>
            /// Id de Reporte con valor 10
            /// </summary>
            CANEDU = 10,
            /// <summary>
            /// Id de Reporte con valor 11
            /// </summary>
            CANEXL = 11,
            /// <summary>
            /// Id de Reporte con valor 12
            /// </summary>
            CARTAS = 12,
            /// <summary>
            /// Id de Reporte con valor 13
            /// </summary>
            CONCEP = 13,
            /// <summary>
            /// Id de Reporte con valor 14
            /// </summary>
            CONPOL = 14,
            /// <summary>
            /// Id de Reporte con valor 15
            /// </summary>
            CONTAB = 15,
            /// <summary>
            /// Id de Reporte con valor 16
            /// </summary>
            COPOLI = 16,
            /// <summary>
            /// Id de Reporte con valor 17
            /// </summary>
            CURSOS = 17,
            /// <summary>
            /// Id de Reporte con valor 18
            /// </summary>
            FORCUR = 18,
            /// <summary>
            /// Id de Reporte con valor 19
            /// </summary>
            FORPLA = 19,
            /// <summary>
            /// Id de Reporte con valor 20
            /// </summary>
            FORTIP = 20,
            /// <summary>
            /// Id de Reporte con valor 21
            /// </summary>
            GEBESO = 21,
            /// <summary>
            /// Id de Reporte con valor 22
            /// </summary>
            GENBEN = 22,
            /// <summary>
            /// Id de Reporte con valor 23
            /// </summary>
            INCES = 23,
            /// <summary>
            /// Id de Reporte con valor 24
            /// </summary>
            INFADM = 24,
            /// <summary>
            /// Id de Reporte con valor 25
            /// </summary>
            INFCON = 25,
            /// <summary>
            /// Id de Reporte con valor 26
            /// </summary>
            IVSS = 26,
            /// <summary>
            /// Id de Reporte con valor 27
            /// </summary>
            LEGBAN = 27,
            /// <summary>
            /// Id de Reporte con valor 28
            /// </summary>
            LEGTAR = 28,
            /// <summary>
            /// Id de Reporte con valor 29
            /// </summary>
            LEGUTR = 29,
            /// <summary>
            /// Id de Reporte con valor 30
            /// </summary>
            LEYPOL = 30,
            /// <summary>
            /// Id de Reporte con valor 31
            /// </summary>
            LIQUID = 31,
            /// <summary>
            /// Id de Reporte con valor 32
            /// </summary>
            MANCAM = 32,
            /// <summary>
            /// Id de Reporte con valor 33
            /// </summary>
            MANGRU = 33,
            /// <summary>
            /// Id de Reporte con valor 34
            /// </summary>
            MINTRA = 34,
            /// <summary>
            /// Id de Reporte con valor 35
            /// </summary>
            MOVNOM = 35,
            /// <summary>
            /// Id de Reporte con valor 36
            /// </summary>
            NOMAGR = 36,
            /// <summary>
            /// Id de Reporte con valor 37
            /// </summary>
            NOMASI = 37,
            /// <summary>
            /// Id de Reporte con valor 38
            /// </summary>
            NOMCER = 38,
            /// <summary>
            /// Id de Reporte con valor 39
            /// </summary>
            NOMCON = 39,
            /// <summary>
            /// Id de Reporte con valor 40
            /// </summary>
            NOMGEN = 40,
            /// <summary>
            /// Id de Reporte con valor 41
            /// </summary>
            NOMGRU = 41,
            /// <summary>
            /// Id de Reporte con valor 42
            /// </summary>
            NOMPRE = 42,
            /// <summary>
            /// Id de Reporte con valor 43
            /// </summary>
            NOMTVA = 43,
            /// <summary>
            /// Id de Reporte con valor 44
            /// </summary>
            NOVDIA = 44,
            /// <summary>
            /// Id de Reporte con valor 45
            /// </summary>
            NOVEDA = 45,
            /// <summary>
            /// Id de Reporte con valor 46
            /// </summary>
            NOVHOR = 46,
            /// <summary>
            /// Id de Reporte con valor 47
            /// </summary>
            POLFA = 47,
            /// <summary>
            /// Id de Reporte con valor 48
            /// </summary>
            PRESTA = 48,
            /// <summary>
            /// Id de Reporte con valor 49
            /// </summary>
            RECCAR = 49,
            /// <summary>
            /// Id de Reporte con valor 50
            /// </summary>
            RECIBO = 50,
            /// <summary>
            /// Id de Reporte con valor 51
            /// </summary>
            RECVAC = 51,
            /// <summary>
            /// Id de Reporte con valor 52
            /// </summary>
            RELCON = 52,
            /// <summary>
            /// Id de Reporte con valor 53
            /// </summary>
            RELGRU = 53,
            /// <summary>
            /// Id de Reporte con valor 54
            /// </summary>
            RELTRA = 54,
            /// <summary>
            /// Id de Reporte con valor 55
            /// </summary>
            REPADI = 55,
            /// <summary>
            /// Id de Reporte con valor 56
            /// </summary>
            REQUIS = 56,
            /// <summary>
            /// Id de Reporte con valor 57
            /// </summary>
            RREQPE = 57,
            /// <summary>
            /// Id de Reporte con valor 58
            /// </summary>
            TABFOR = 58,
            /// <summary>
            /// Id de Reporte con valor 59
            /// </summary>
            TABINT = 59,
            /// <summary>
            /// Id de Reporte con valor 60
            /// </summary>
            TABMAN = 60,
            /// <summary>
            /// Id de Reporte con valor 61
            /// </summary>
            TABNOM = 61,
            /// <summary>
            /// Id de Reporte con valor 62
            /// </summary>
            TABREC = 62,
            /// <summary>
            /// Id de Reporte con valor 63
            /// </summary>
            TBL001 = 63,
            /// <summary>
            /// Id de Reporte con valor 64
            /// </summary>
            TBL002 = 64,
            /// <summary>
            /// Id de Reporte con valor 65
            /// </summary>
            TBL003 = 65,
            /// <summary>
            /// Id de Reporte con valor 66
            /// </summary>
            TBL004 = 66,
            /// <summary>
            /// Id de Reporte con valor 67
            /// </summary>
            TBL005 = 67,
            /// <summary>
            /// Id de Reporte con valor 68
            /// </summary>
            TBL006 = 68,
            /// <summary>
            /// Id de Reporte con valor 69
            /// </summary>
            TBL007 = 69,
            /// <summary>
            /// Id de Reporte con valor 70
            /// </summary>
            TBLESE = 70,
            /// <summary>
            /// Id de Reporte con valor 71
            /// </summary>
            TOTNOM = 71,
            /// <summary>
            /// Id de Reporte con valor 72
            /// </summary>
            TRABAJ = 72,
            /// <summary>
            /// Id de Reporte con valor 73
            /// </summary>
            TRABDO = 73,
            /// <summary>
            /// Id de Reporte con valor 74
            /// </summary>
            TRABED = 74,
            /// <summary>
            /// Id de Reporte con valor 75
            /// </summary>
            TRABFI = 75,
            /// <summary>
            /// Id de Reporte con valor 76
            /// </summary>
            TRABGU = 76,
            /// <summary>
            /// Id de Reporte con valor 77
            /// </summary>
            TRABLA = 77,
            /// <summary>
            /// Id de Reporte con valor 78
            /// </summary>
            TRABSI = 78,
            /// <summary>
            /// Id de Reporte con valor 79
            /// </summary>
            TRACAL = 79,
            /// <summary>
            /// Id de Reporte con valor 80
            /// </summary>
            TRACTR = 80,
            /// <summary>
            /// Id de Reporte con valor 81
            /// </summary>
            TRACUR = 81,
            /// <summary>
            /// Id de Reporte con valor 82
            /// </summary>
            TRAEVA = 82,
            /// <summary>
            /// Id de Reporte con valor 83
            /// </summary>
            TRIBUT = 83,
            /// <summary>
            /// Id de Reporte con valor 84
            /// </summary>
            VACACI = 84,
            /// <summary>
            /// Id de Reporte con valor 85
            /// </summary>
            VACRYP = 85,
            /// <summary>
            /// Id de Reporte con valor 86
            /// </summary>
            VALING = 86,
            /// <summary>
            /// Id de Reporte con valor 87
            /// </summary>
            VARVCA = 87,
            /// <summary>
            /// Id de Reporte con valor 88
            /// </summary>
            VARVTR = 88,
            /// <summary>
            /// Id de Reporte con valor 89
            /// </summary>
            EVNORO = 89,
            /// <summary>
            /// Id de Reporte con valor 90
            /// </summary>
            RECPAG = 90,
            /// <summary>
            /// Id de Reporte con valor 91
            /// </summary>
            RECUTI = 91,
            /// <summary>
            /// Id de Reporte con valor 92
            /// </summary>
            RECLIQ = 92,
            /// <summary>
            /// Id de Reporte con valor 93
            /// </summary>
            PLAARI = 93,
            /// <summary>
            /// Id de Reporte con valor 94
            /// </summary>
            RECBON = 94
        }

        /// <summary>
        /// Niveles del contexto del Menú superior y contextual
        /// </summary>
        public enum ContextoMenu
        {
            /// <summary>
            /// El menú mostrado en la ventana del menú superior (menú principal),
            /// muestra el menú normal de los Módulos.
            /// </summary>
            Principal,
            /// <summary>
            /// El menú mostrado en la ventana del menú superior (menú principal),
            /// muestra el menú cuando se está en la pantalla de Mantenimiento.
            /// </summary>
            Mantenimiento,
            /// <summary>
            /// El menú mostrado en la ventana del menú superior (menú principal),
            /// muestra el menú cuado se está en la pantalla de captura.
            /// </summary>
            Pantalla
        }

        /// <summary>
        /// Enumerado Id de Objetos del Módulo 
        /// </summary>
        public enum IdObjetosModulo : int
        {
            /// <summary>
            /// Enumerado Id de Modulo con valor 0
            /// </summary>
            NINGUNO = 0,
            /// <summary>
            /// Enumerado Id de Modulo con valor 1
            /// </summary>
            Inventario = 1,
            /// <summary>
            /// Enumerado Id de Modulo con valor 2
            /// </summary>
            VentasCuentasxCobrar = 2,
            /// <summary>
            /// Enumerado Id de Modulo con valor 3
            /// </summary>
            ComprasCuentasxPagar = 3,
            /// <summary>
            /// Enumerado Id de Modulo con valor 4
            /// </summary>
            CajasBancos = 4,
            /// <summary>
            /// Enumerado Id de Modulo con valor 5
            /// </summary>
            Integracion = 5,
            /// <summary>
            /// Enumerado Id de Modulo con valor 6
            /// </summary>
            Mantenimiento = 6
        }

        /// <summary>
        /// Enumerado Id de Objetos de la Pantalla 
        /// </summary>
        public enum IdObjetosPantalla : int
        {
            /// <summary>
            /// Enumerado Id de Pantalla con valor 0 
            /// </summary>
            NINGUNO = 0,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 1 
            /// </summary>
            Articulo = 1,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 2 
            /// </summary>
            ArticuloCompuesto = 2,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 3 
            /// </summary>
            Banco = 3,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 4 
            /// </summary>
            Beneficiario = 4,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 5 
            /// </summary>
            Caja = 5,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 6 
            /// </summary>
            CategoriaArticulo = 6,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 7 
            /// </summary>
            CampoValores = 7,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 8 
            /// </summary>
            Color = 8,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 9 
            /// </summary>
            ConsultaLinea = 9,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 10
            /// </summary>
            Comision = 10,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 11
            /// </summary>
            Contabilizacion = 11,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 12
            /// </summary>
            Cliente = 12,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 13
            /// </summary>
            Condicion = 13,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 14 
            /// </summary>
            CondicionesPago = 14,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 15
            /// </summary>
            Convenio = 15,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 16
            /// </summary>
            CuentaIngresoEgreso = 16,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 17
            /// </summary>
            CuentaBancaria = 17,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 18
            /// </summary>
            Descuento = 18,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 19
            /// </summary>
            Etiqueta = 19,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 20
            /// </summary>
            Chequera = 20,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 21
            /// </summary>
            LineaArticulo = 21,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 22 
            /// </summary>
            ListaReportes = 22,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 23 
            /// </summary>
            Mapa = 23,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 24
            /// </summary>
            MapeoCuenta = 24,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 25
            /// </summary>
            Moneda = 25,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 26 
            /// </summary>
            Pais = 26,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 27
            /// </summary>
            ParametrosEmpresa = 27,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 28
            /// </summary>
            Procedencia = 28,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 29 
            /// </summary>
            Proveedor = 29,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 30
            /// </summary>
            ReglaIntegracion = 30,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 31
            /// </summary>
            Reportes = 31,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 32
            /// </summary>
            Segmento = 32,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 33 
            /// </summary>
            SubLinea = 33,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 34
            /// </summary>
            Sucursal = 34,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 35
            /// </summary>
            Transporte = 35,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 36 
            /// </summary>
            TarjetaCreditoDebito = 36,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 37
            /// </summary>
            TipoAjuste = 37,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 38
            /// </summary>
            TipoCliente = 38,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 39
            /// </summary>
            TipoProveedor = 39,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 40
            /// </summary>
            Unidad = 40,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 41
            /// </summary>
            Usuario = 41,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 42
            /// </summary>
            Vendedor = 42,
            /// <summary>
            /// Enumerado Id de Pantalla con valor 43
            /// </summary>
            Zona = 43
        }

        /// <summary>
        /// Enumerado Id de Objetos del Reporte
        /// </summary>
        public enum IdObjetosReporte : int
        {
            /// <summary>
            /// Enumerado Id de Reporte con valor 0
            /// </summary>
            NINGUNO = 0,
            /// <summary>
            /// Enumerado Id de Reporte con valor 1
            /// </summary>
            Auxiliares = 1,
            /// <summary>
            /// Enumerado Id de Reporte con valor 2 
            /// </summary>
            TipoDocumento = 2,
            /// <summary>
            /// Enumerado Id de Reporte con valor 3
            /// </summary>
            Atributos = 3,
            /// <summary>
            /// Enumerado Id de Reporte con valor 4 
            /// </summary>
            TipoAtributos = 4,
            /// <summary>
            /// Enumerado Id de Reporte con valor 5
            /// </summary>
            ReglaIntegracion = 5,
        }

        /// <summary>
        /// Enumerado Id de Propiedades para cualquier Pantalla
        /// </summary>
        public enum IdPropiedadesPantalla : int
        {
            /// <summary>
            /// Indica si la Pantalla deberá mostrar la cabecera del modo Entrada de Valores;
            /// para valores False no se mostrara en Entrada de Valores, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre en Entrada de Valores.
            /// </summary>
            ValorEntrada,
            
            /// <summary>
            /// Indica si la Pantalla deberá mostrar la cabecera del modo Navegación;
            /// para valores False no se mostrara en Navegación, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre en Navegación.
            /// </summary>
            Navegacion,

            /// <summary>
            /// Indica si la Pantalla deberá mostrar el botón Buscar;
            /// para valores False no se mostrara el botón, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre el botón.
            /// </summary>
            Buscar,

            /// <summary>
            /// Indica si la Pantalla deberá mostrar el botón Nuevo;
            /// para valores False no se mostrara el botón, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre el botón.
            /// </summary>
            Nuevo,

            /// <summary>
            /// Indica si la Pantalla deberá mostrar el botón Borrar;
            /// para valores False no se mostrara el botón, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre el botón.
            /// </summary>
            Borrar,

            /// <summary>
            /// Indica si la Pantalla deberá mostrar el botón Actualizar;
            /// para valores False no se mostrara el botón, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre el botón.
            /// </summary>
            Actualizar,

            /// <summary>
            /// Indica si la Pantalla deberá mostrar el botón Imprimir;
            /// para valores False no se mostrara el botón, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre el botón.
            /// </summary>
            Imprimir,

            /// <summary>
            /// Indica si la Pantalla deberá mostrar el botón Exportar registro;
            /// para valores False no se mostrara el botón, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre el botón.
            /// </summary>
            ExportarRegistro,

            /// <summary>
            /// Indica si la Pantalla deberá mostrar el cuadro Información Administrativa;
            /// para valores False no se mostrara el cuadro, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre el cuadro.
            /// </summary>
            InformacionAdministrativa,

            /// <summary>
            /// Indica si la Pantalla deberá mostrar el cuadro Información Contable;
            /// para valores False no se mostrara el cuadro, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre el cuadro.
            /// </summary>
            InformacionContable,

            /// <summary>
            /// Indica si la Pantalla deberá mostrar el cuadro Información Contable por renglón;
            /// para valores False no se mostrara el cuadro, de lo contrario;
            /// Por defecto el valor svTrue: se mostrara siempre el cuadro.
            /// </summary>
            InformacionContableRenglon
        }

        /// <summary>
        /// Enumerado Tipo de Objeto del Menu (si el menú es del tipo Pantalla, Reporte o Modulo) 
        /// </summary>
        public enum TipoObjetoMenu : int
        {
            /// <summary>
            /// Enumerado Tipo de Objeto del Menu con valor 0 cuando el menu es del tipo Pantalla 
            /// </summary>
            Pantalla = 0,
            /// <summary>
            /// Enumerado Tipo de Objeto del Menu con valor 1 cuando el menu es del tipo Reporte 
            /// </summary>
            Reporte = 1,
            /// <summary>
            /// Enumerado Tipo de Objeto del Menu con valor 2 cuando el menu es del tipo Modulo 
            /// </summary>
            Modulo = 2
        }
    }
}
