using System;
using System.Xml.Serialization;

namespace Drarara.BusinessObject
{
    [Serializable()]
    [SoapTypeAttribute(Namespace="http://ProfitPlus/")]    
    public static class GeneralBO
    {

        #region *** NUMERO DE RENGLONES LICENCIADOS***
        /// <summary>
        /// Each edition pairs a row maximum with a lower warning value, 10,000 rows apart here.
        /// Keep every warning value below its maximum.
        /// </summary>
        public const int nro_max_reng_smallbusiness = 300000;
        public const int nro_war_reng_smallbusiness = 290000;

        /// <summary>
        /// Desktop warns 5,000 rows before its 75,000 cap.
        /// </summary>
        public const int nro_max_reng_desktop = 75000;
        public const int nro_war_reng_desktop = 70000;

        public const int nro_max_reng_profesional = 150000;
        public const int nro_war_reng_profesional = 140000;

        /// <summary>
        /// Demo warns 500 rows before its 7,500 cap.
        /// </summary>
        public const int nro_max_reng_demo = 7500;
        public const int nro_war_reng_demo = 7000;

        #endregion
        #region *** CONSTANTES  PARA DEMO DE PROFIT PLUS ***
        /// <summary>
        /// 1000 ms × 60 × 3 = 180,000, a three-minute span in milliseconds. A scale of 1000 only
        /// makes sense if the reader counts milliseconds, so keep that unit when changing the
        /// minutes.
        /// </summary>
        public const int max_time_cubo = (1000 * 60)*3 ; //3min cubo
        public const string warning_cubo = "Esta es una versión de Demostración, la cual se encuentra disponible sólo para la edición Corporativa";
        #endregion

        #region *** RAZONES DE ESTATUS ***
        /// <summary>
        /// Each status text ends in a space, so text appended directly after it stays separated.
        /// </summary>
        public const string LicenNormalStan = "Licencia emitida por Drarara Consultores al cliente ";
        public const string LicenTemporal = "Licencia emitida por Drarara Consultores y sólo de uso TEMPORAL al cliente ";
        public const string LicenCortesia = "Licencia de cortesia otorgada por Drarara Consultores al cliente ";
        public const string LicenInterna = "Licencia emitida por Drarara Consultores sólo de uso interno del asociado ";
        #endregion
        #region *** NOMBRE DE CAMPOS PARA ARMAR STRING DE LICENCIA ***

        /// <summary>
        /// These keys are const, so callers compile the text in and must be rebuilt when one
        /// changes. License text already composed with an old key keeps the old key name.
        /// </summary>
        public const string consProducto = "Prod";
        public const string consVersion = "Ver";
        public const string consRevision = "Rev";
        public const string consSerialDiskNumber = "Id01";
        public const string consProcesador = "Id02";
        public const string consMotherboard = "Id03";
        public const string consDatabaseId = "Id04";
        public const string consSistemaOperativo = "SO";
        public const string consHostName = "HostName";
        public const string consIP = "IP";
        public const string consEmpresa = "DesCliente";
        public const string consCodigoCliente = "CodCliente";
        public const string consTipoLicencia = "Tipo";
        public const string consUsers = "NumUsers";
        public const string consEdicionProducto = "Edicion";
        public const string consFechaExpiracionLicencia = "FechaExp";
        public const string consNumeroEmpresas = "NumEmpresas";
        public const string consNumeroLicencia = "NumLicencia";
        public const string consNumeroRevExp = "RevExp";


        #endregion
        #region *** ENUMERACIONES ***

        //Este enumerado permite definir la tabla a mostrar  ene el frm util
        public enum BusquedaTabla : int
        {
            /// <summary>
            /// ObtenerPrimero is 0 and ObtenerSiguienteIgual is 5. Reordering changes the numbers.
            /// </summary>
            ObtenerPrimero,
            ObtenerAnterior,
            ObtenerSiguiente,
            ObtenerUltimo,
            ObtenerAnteriorIgual,//Obtener anterior con el mismo identificador
            ObtenerSiguienteIgual,//Obtener siguiente con el mismo identificador
        }

        //Este enumerado guarda las caracteristicas posibles de los un activo
        public enum CaractActivo : int
        {
            /// <summary>
            /// Ninguno is -1, so the implicit members run Depreciable 0, NoDepreciable 1,
            /// Amortizable 2, Realizable 3. Depreciable is also the default value.
            /// </summary>
            Ninguno = -1,
            Depreciable ,//Depreciable
            NoDepreciable,//No depreciable
            Amortizable,//Amortizable
            Realizable,//Realizable            
        }

        //Guarda todos los comprobantes que se puden generar de forma independiente
        public enum ComprobanteGenerar : int
        {
            AperturaHistorico,
            inicialAXIHistorico,
            InicialADPC10Historico            
        }        
        //Guarda los contextos asociados a los menu contextuales
        public enum ContextoMenu : int
        {
            /// <summary>
            /// Implicit numbering: ComprobanteDiario 0 through Mantenimiento 8.
            /// </summary>
            ComprobanteDiario,
            AjusteDPC10,
            AjusteFiscal,
            Depreciacion,
            Contabilizacion,
            Principal,
            ComprobanteModelo,
            ComprobantePresupuesto,
            Mantenimiento
        }

        //Este enumerado guarda las opciones de agrupamiento para el mantenimiento de  precios en inventario
        public enum CriterioAgrupamiento : int
        {
            /// <summary>
            /// Numbering starts at 1, so Global is 5 and the default 0 names no criterion.
            /// </summary>
            Ninguno=1,//NINGUNO
            Inventario,//POR INVENTARIO
            Trabajador,//POR TRABAJADOR
            Inven_Trabj,//POR INVENTARIO Y TRABAJADOR
            Global,//GLOBAL            
        }

        //Este enumerado contiene los criterios de costeo del inventario
        public enum CriterioCosteo : int
        {
            /// <summary>
            /// UEPS_PEPS is 3. 0 is not a member.
            /// </summary>
            CostoPromedio=1,//COSTO PROMEDIO            
            UltimoCosto,//ULTIMO COSTO            
            UEPS_PEPS,//UEPS - PEPS            
        }       
        //Este enumerado guarda los posibes valores de edicion de la bd
        public enum EdicionBD : int
        {
            /// <summary>
            /// Explicit values 1 to 4. 0 is not a member.
            /// </summary>
            Personal_Desktop = 1,
            Standard_WorkGroup = 2,
            Enterprise_Developer = 3,
            Express = 4

        }

        //Este enumerado contiene el ejercicio actual: generar, cerrar, reabrir
        public enum Ejercicio : int
        {
            /// <summary>
            /// Generar is 0, the default value.
            /// </summary>
            Generar,

            Cerrar,

            Reabrir,

        }
        //Este enumerado contiene los posibles estados de una fila
        public enum Estado : int
        {
            /// <summary>
            /// Inicial is 0, which is also the enum default, so an unset Estado reads as Inicial.
            /// </summary>
            Inicial,
            Modificado,
            Eliminado,
        }

        //Guarda los identificadores de los reportes
        public enum IdGruposReportes : int
        {
            /// <summary>
            /// Every value is explicit and the values run 0 to 68 with no gaps. A new group needs a
            /// fresh number.
            /// </summary>
            NINGUNO = 0,
            AFCOMP = 1,
            AFVAL = 2,
            AFGENE = 3,


            AJUFIS = 4,
            AJUINI = 5,
            AJUREG = 6,


            COMPD = 7,
            COMPM = 8,
            COMPP = 9,


            CEFBC = 10,
            CEFBG = 11,
            CEFSF = 12,


            CFCOD = 13,
            CFLIBP = 14,

            CPFD26 = 15,
            CPFE28 = 16,
            CPFR23 = 17,


            ESTFBC = 18,
            ESTFBG = 19,
            ESTFCC = 20,
            ESTFGP = 21,
            ESTFSF = 22,
            ESTFER = 23,


            FCOMPD = 24,


            FESTBC = 25,
            FESTBG = 26,
            FESTGP = 27,
            FESTER = 28,
            FESTSF = 29,


            FINFFE = 30,
            FINFRI = 31,
            FINFRM = 32,


            GESTBC = 33,
            GESTBG = 34,
            GESTGP = 35,
            GESTSF = 36,
            GESTER = 37,


            INADM = 38,
            INCOMP = 39,
            INCONT = 40,


            LIBPD = 41,
            LIBPIB = 42,
            LIBPM = 43,


            TBL001 = 44,
            TBL002 = 45,
            TBL003 = 46,
            TBL004 = 47,
            TBL005 = 48,
            TBL006 = 49,
            TBL007 = 50,
            TBL008 = 51,
            TBL009 = 52,
            TBL010 = 53,
            TBL011 = 54,
            TBL012 = 55,
            TBL013 = 56,
            TBL014 = 57,
            TBL015 = 58,
            TBL016 = 59,
            TBL017 = 60,
            TBL018 = 61,
            TBL019 = 62,
            TBL020 = 63,
            TBL021 = 64,
            TBL022 = 65,
            TBL023 = 66,
            TBL024 = 67,
            PAREMP = 68
        }
        
        //Guarda los identificadores de los objetos dentro del módulo
        public enum IdObjetosModulo : int
        {
            /// <summary>
            /// Implicit numbering: LegalBancario is 11.
            /// </summary>
            NINGUNO = 0,
            ContabilidadGeneral,
            ContabilidadFinanciera,
            ContabilidadFiscal,
            ActivosFijos,
            Presupuesto,
            Integracion,
            Mantenimiento,
            Etiqueta,
            Impresion,
            Analisis,
            LegalBancario
        }
        //Guarda los identificadores de los objetos dentro de las pantallas
        public enum IdObjetosPantalla : int
        {
            /// <summary>
            /// Values are implicit from NINGUNO = 0, so CuboComprobantePresupuesto is 54. Inserting
            /// a member mid-list renumbers every member after it. Appending keeps existing numbers.
            /// </summary>
            NINGUNO = 0,
            ActivoFijo,
            AjusteFiscal,
            AjusteDPC10,
            ArchivarEjercicio,
            Atributo,
            Auxiliar,
            CampoAdicional,
            CentroCosto,
            CerrarEjercicio,
            ClasificacionMapeo,
            CuentaContable,
            CuentaGasto,
            CuentaIntegracion,
            Consecutivo,
            Contabilizar,
            ComprobanteDiario,
            ComprobanteModelo,
            ComprobantePresupuesto,
            ComprobanteFiscal,
            ComprobanteFinanciero,
            ComprobanteDepreciacion,
            ComprobanteIntegracion,
            DatosContabilizacion,
            Etiqueta,
            ExtraerDatos,
            GenerarPresupuesto,
            GrupoActivoFijo,
            GrupoAdicional,
            GrupoCampo,
            IPC,
            Mapa,
            MapeoCuenta,
            Moneda,
            ParametrosEmpresa,
            PlanillaEPJ28,
            PlanillaDPJ26,
            PlanillaRAR23,
            ProcesarComprobante,
            ProcesarEjercicio,
            Reportes,
            ReglaIntegracion,
            TarifaISLR,
            TipoAtributo,
            TipoDocumento,
            UbicacionActivoFijo,
            UnidadTributaria,
            Usuario,
            Valuar,
            ImportarAuxiliares,
            NotaRevelatoria,
            Tasa,
            CuboComprobanteDiario,
            CuboComprobanteDepreciacion,
            CuboComprobantePresupuesto
        }
        //Guarda los identificadores de los objetos de reporte
        public enum IdObjetosReporte : int
        {
            /// <summary>
            /// Implicit numbering: EPJ28 is 33. Insert only at the end to keep existing numbers.
            /// </summary>
            NINGUNO = 0,
            ComprobanteDiario,
            ComprobanteModelo,
            ComprobantePresupuesto,
            DiarioFiscal,
            Diario,
            FlujoEfectivo,
            Mayor,
            InventarioBalance,
            BalanceGeneral,
            EstadoGananciasPerdidas,
            BalanceComprobacion,
            CuentaContable,
            CentroCosto,
            CuentaGasto,
            Auxiliares,
            TipoDocumento,
            Atributos,
            TipoAtributos,
            Moneda,
            IPC,
            CuentaIntegracion,
            ReglaIntegracion,
            ActivoFijoGeneral,
            ActivoFijoDepreciaciones,
            ActivoFijoAjustesFiscales,
            GruposActivos,
            AjustesIniciales,
            AjustesRegulares,
            REME,
            REI,
            RAR23,
            DPJ26,
            EPJ28
        }
        //Guarda las propiedades posibles dentro de las pantallas
        public enum IdPropiedadesPantalla : int
        {
            /// <summary>
            /// ExportarRegistro is 7. Inserting a member mid-list shifts the later ones.
            /// </summary>
            ValorEntrada=0,//Valor de entrada
            Navegacion,//Me permite navegar sobre la tabla            
            Buscar,//Abrir busqueda para la tabla            
            Nuevo,//Me permite crear registros            
            Borrar,//Me permite borrar registro            
            Actualizar,//Me permite actualizar el registro a base de datos            
            Imprimir,//Me permite imrpimir el registro activo            
            ExportarRegistro,//Me permite exportar el registro a esl formato del motor de base de datos
        }

        //Guarda los licenciamientos posibles para la cantidad de empresas
        public enum MaximoEmpresas : int
        {
            /// <summary>
            /// Values are the company counts themselves, so (int)Cinco is 5. Ilimitado is the plain
            /// number 999 and compares as such.
            /// </summary>
            OP = 0,
            Uno = 1,
            Cinco = 5,
            Diez = 10,
            Veinte = 20,
            Ilimitado = 999
        }


        //Guarda los licenciamientos posibles para el método de depreciación
        public enum MetodoDepreciacion : int
        {
            /// <summary>
            /// The members hold character codes: L is 76, C is 67 and D is 68. Casting the value to
            /// char gives the letter back.
            /// </summary>
            L = 'L',
            C = 'C',
            D = 'D'
        }

        //Guarda los licenciamientos posibles para la cantidad de usuarios
        public enum NroUsuariosPermitidos : int
        {
            /// <summary>
            /// As with MaximoEmpresas, the value is the user count, so (int)Tres is 3 and Ilimitado
            /// is 999.
            /// </summary>
            OP = 0,
            Uno = 1,
            Tres = 3,
            Cinco = 5,
            Diez = 10,
            Veinte = 20,
            Ilimitado = 999
        }

        //Guarda el criterio de orden que sigue la contabilizacion
        public enum OrdenContabilizacion : int
        {
            /// <summary>
            /// Tipo_DocRef_Fecha is 0 and so is the default order.
            /// </summary>
            Tipo_DocRef_Fecha,
            Fecha_Tipo_DocRef
        }
        //Este enumerado guarda los posibes origenes de los comprobantes
        public enum OrigenComp : int
        {
            /// <summary>
            /// Implicit numbering from 0: AXI 0 through NOM 7. ToString yields the three-letter
            /// name.
            /// </summary>
            AXI,
            DEP,
            CON,
            CIE,
            PRO,
            APE,
            ARC,
            NOM
        }

        //Este enumerado contiene el tipo de ajuste aplicado a la cuenta
        public enum TipoAjusteCuenta : int
        {
            /// <summary>
            /// Numbering starts at 1, so OtraMoneda is 3 and 0 is not a member.
            /// </summary>
            Normal = 1,
            Simple,
            OtraMoneda,
        }
        //Este enumerado guarda los tipos se ajustes x inflación
        public enum TipoAxI : int
        {            
            /// <summary>
            /// Fiscal = 2 and DPC10 = 3 equal TipoComprobante.Fiscal and TipoComprobante.DPC10.
            /// Keep the two enums in step if values are cast between them.
            /// </summary>
            Fiscal = 2,
            DPC10,			
        }

        //Este enumerado guarda los tipos de comprobante de contabilidad
        public enum TipoComprobante : int
        {
            /// <summary>
            /// Numbering starts at 1, so 0 (the default) is not a member.
            /// </summary>
            Diario = 1,
            Fiscal,
            DPC10,
            OtrosAjustes,			
        }

        //Este enumerado guarda los tipos de cuenta
        public enum TipoCuenta : int
        {
            /// <summary>
            /// Monetaria is 0 and so is the default.
            /// </summary>
            Monetaria,
            NoMonetaria,			
        }

        //Guarda los posibles tipos de licenciamiento
        public enum TipoLicencia : int
        {
            /// <summary>
            /// Values are explicit and 2 is unused, so Corporativa stays 3.
            /// </summary>
            NoLicenciado = 0,
            Profesional = 1,
            Corporativa = 3
        }

        //Guarda los posibles tipos de objetos del menu
        public enum TipoObjeto : int
        {
            Nuevo = 0,
            Viejo = 1
        }

        //Guarda los posibles tipos de objetos del menu
        public enum TipoObjetoMenu : int
        {
            /// <summary>
            /// Explicit values: Pantalla 0, Reporte 1, Modulo 2.
            /// </summary>
            Pantalla = 0,
            Reporte = 1,
            Modulo = 2
        }

        //Este enumerado contiene los posibes tipos de operacion
        public enum TipoOperacion : int
        {
            Procesar,
            Reversar,			
        }
        //Este enumerado guarda los posibes tipos del ajuste a inflación
        public enum TipoVariacion : int
        {
            /// <summary>
            /// Aumenta is 65 and Disminuye is 68, the codes of 'A' and 'D'.
            /// </summary>
            Aumenta = 'A',
            Disminuye = 'D',			
        }

        //Guarda los posibles estatus del usuario
        public enum UserEstate : int
        {
            /// <summary>
            /// The values are character codes: N 78, I 73, B 66, A 65, C 67. No member equals 0, so
            /// an unset value names no state.
            /// </summary>
            NoAutorizado = 'N',
            Inactivo = 'I',
            Bloqueado = 'B',
            Activo = 'A',
            ContrasenhaExpirada = 'C'
        }
        #endregion
    }
}
