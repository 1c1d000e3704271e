/*
 * Gathers shared constants and enumerations in one static class with no behavior. Other business
 * objects take these types as parameters, as AsignacionConceptoBO does with ContextoMenu in its
 * navigation methods. Many enums rely on implicit numbering from their first member, so inserting
 * or reordering a member shifts every later value that may already be stored or compared. Others
 * set explicit values that must be kept exactly as written.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Nomina.Objeto.Usuario;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Drarara.Nomina.Exceptions;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Sirve para almacenar las constantes y enumeraciones globales del negocio
    /// </summary>    
    [Serializable]
    [System.Xml.Serialization.SoapType(Namespace = "http://ProfitPlus/")]
    public static class GeneralBO
    {
        #region Constantes

        /// <summary>
        /// Limits come in _max_/_war_ pairs, each warning below its maximum: 140 under 150 here,
        /// then 10 under 15, 40 under 50, and 1 under 2 for the cierre_demo pair.
        /// </summary>
        public const int nro_max_trab_smallbusiness = 150;
        public const int nro_war_trab_smallbusiness = 140;

        public const int nro_max_trab_desktop = 15;
        public const int nro_war_trab_desktop = 10;

        public const int nro_max_trab_profesional = 50;
        public const int nro_war_trab_profesional = 40;

        public const int nro_max_cierre_demo = 2;
        public const int nro_war_cierre_demo = 1;

        #endregion

        #region Enum

        /// <summary>
        /// Numbered 0 to 2 explicitly, so Inicial is also the value of an uninitialized Estado
        /// field.
        /// </summary>
        public enum Estado : int
        {
            Inicial = 0,
            Modificado = 1,
            Eliminado = 2
        }

        /// <summary>
        /// Values are explicit and out of order (78, 73, 66, 65, 67), so casting a stored number
        /// yields a named state only for these five. Any other int gives an unnamed value rather
        /// than an error.
        /// </summary>
        public enum UserEstate
        {
            NoAutorizado = 78,
            Inactivo = 73,
            Bloqueado = 66,
            Activo = 65,
            ContrasenhaExpirada = 67
        }

        /// <summary>
        /// Implicit values 0 and 1, so a default TipoObjeto is Nuevo.
        /// </summary>
        public enum TipoObjeto
        {
            Nuevo,
            Viejo
        }

        /// <summary>
        /// Starts at 1, so default(EdicionBD) is 0 and matches no member.
        /// </summary>
        public enum EdicionBD
        {
            Personal_Desktop = 1,
            Standard_WorkGroup = 2,
            Enterprise_Developer = 3,
            Express = 4
        }

        public enum TipoOperacion
        {
            Procesar,
            Reversar
        }

        public enum OrdenContabilizacion
        {
            Tipo_DocRef_Fecha,
            Fecha_Tipo_DocRef
        }

        /// <summary>
        /// Explicit values 0 to 7: first the four plain moves, then the Igual and ConParam
        /// variants.
        /// </summary>
        public enum BusquedaTabla
        {
            ObtenerPrimero = 0,
            ObtenerAnterior = 1,
            ObtenerSiguiente = 2,
            ObtenerUltimo = 3,
            ObtenerAnteriorIgual = 4,
            ObtenerSiguienteIgual = 5,
            ObtenerPrimeroConParam = 6,
            ObtenerUltimoConParam = 7
        }

        /// <summary>
        /// Shift n, for n from 1 to 8, is stored as n - 1, so Turno3 is 2. The day kinds continue
        /// from Descanso = 8 to Vacacion = 12.
        /// </summary>
        public enum TipoFecha
        {
            //EL VALOR DE ESTA ENUMERACIÓN AFECTA LA CLASE Fecha Y CalendarioHojaTiempoBO
            Turno1 = 0,
            Turno2 = 1,
            Turno3 = 2,
            Turno4 = 3,
            Turno5 = 4,
            Turno6 = 5,
            Turno7 = 6,
            Turno8 = 7,
            Descanso = 8,
            Feriado = 9,
            NovedadesXDia = 10,
            NovedadesXHora = 11,
            Vacacion = 12
        }

        /// <summary>
        /// Each named value equals the count it spells, such as Tres = 3 and Veinte = 20, besides
        /// OP = 0. A cast of 5 gives an unnamed value.
        /// </summary>
        public enum NroUsuariosPermitidos
        {
            OP = 0,
            Uno = 1,
            Tres = 3,
            Diez = 10,
            Veinte = 20
        }

        /// <summary>
        /// Same pattern: OP = 0, then Cinco, Diez and Veinte equal to 5, 10 and 20.
        /// </summary>
        public enum MaximoEmpresas
        {
            OP = 0,
            Cinco = 5,
            Diez = 10,
            Veinte = 20
        }

        /// <summary>
        /// Declaration order is not value order. Desktop is 5 although it is listed second, and no
        /// member has the value 2.
        /// </summary>
        public enum TipoLicencia
        {
            NoLicenciado = 0,
            Desktop = 5,
            Profesional = 1,
            Corporativa = 3,
            SmallBusiness = 4
        }

        /// <summary>
        /// Explicit values 0 to 10 with no gaps.
        /// </summary>
        public enum IdPropiedadesPantalla
        {
            ValorEntrada = 0,
            Navegacion = 1,
            Buscar = 2,
            Nuevo = 3,
            Borrar = 4,
            Actualizar = 5,
            Imprimir = 6,
            ExportarRegistro = 7,
            InformacionAdministrativa = 8,
            InformacionContable = 9,
            InformacionContableRenglon = 10
        }

        /// <summary>
        /// Starts at 1, so a default CriterioAgrupacion is 0 and has no name.
        /// </summary>
        public enum CriterioAgrupacion
        {
            Ninguno = 1,
            Trabajador = 2,
            Global = 3,
            CntrCostos = 4,
            CtaGastos = 5,
            GlobalCostosGastos = 6
        }

        /// <summary>
        /// Explicit values 0 to 2, so Ninguno is the default.
        /// </summary>
        public enum EstadoNomina
        {
            Ninguno = 0,
            Generada = 1,
            Cerrada = 2
        }

        /// <summary>
        /// Implicitly numbered: CentroCosto is 0, CuentaGasto 1, through DistribucionCentros at 5.
        /// </summary>
        public enum TipoObjetoXml
        {
            CentroCosto = 0,
            CuentaGasto, //Para las cuentas sugeridas
            CuentaContable, //Para cuentas sugeridas
            Descripcion,
            Monto,
            DistribucionCentros //Para cuentad sugeridas
        }

        /// <summary>
        /// Ninguno is 0, Error 1 and Advertencia 2 by implicit numbering.
        /// </summary>
        public enum TipoMensaje
        {
            Ninguno = 0,
            Error,
            Advertencia
        }

        /// <summary>
        /// Starts at 1, so the default value 0 is unnamed.
        /// </summary>
        public enum TipoRenglonPrestamo
        {
            Cuota = 1,
            Abono = 2
        }

        /// <summary>
        /// Enumerador para objetos de la tabla Menu
        /// Convención de nombres:
        /// 1) los objetos menu del Modulo deberán tener el nombre del Modulo
        /// 2) los objetos menu de la Pantalla deberán tener el nombre de la Pantalla
        /// 3) los objetos menu del Reporte deberán ser incluidos de acuerdo al GrupoReporte creado en la pantalla ListaReportes
        /// </summary>
        public enum IdObjetosPantalla
        {
            /// <summary>
            /// Only NINGUNO has an explicit value, and each later member is one above the previous,
            /// so Agrupacion is 1, AsignacionConcepto is 3 and Empresa is 97. Adding a screen
            /// anywhere but the end renumbers everything after it.
            /// </summary>
            NINGUNO = 0,
            Agrupacion,
            ARI,
            AsignacionConcepto,
            AsignacionFeriado,
            Atributo,
            Auxiliar,
            AjusteDeValorXCampo,
            Banco,
            BeneficioSocial,
            Calendario,
            CalendarioFijo,
            CalendarioRotativo,
            CampoAdicional,
            CampoGrupo,
            CampoTrabajador,
            CampoValores,
            Candidato,
            Cargo,
            CerrarNomina,
            ClasificacionMapeo,
            Concepto,
            ConceptoGrupo,
            Condicion,
            ConfigurarCampo,
            Consecutivo,
            Constante,
            Contrato,
            Contabilizacion,
            ControlPoliza,
            Curso,
            CursoXTrabajador,
            Curriculum,
            Departamento,
            DotacionXTrabajador,
            EmpresaDeServicio,
            Entrevista,
            Etiqueta,
            EvaluacionDesempenoXTrabajador,
            EvaluacionPreEmpleo,
            ExpAcademicaXTrabajador,
            ExpLaboralXTrabajador,
            ExportarTrabajador,
            ExtraerDatos,
            TipoFicha,
            Feriado,
            FichaEmpleado, //(transferido de la clase vieja siep)
            GenerarNomina,
            GenBeneficioSocial,
            Grupo,
            GrupoConcepto,
            GrupoAdicional,
            GrupoCampo,
            GrupoFamiliar,
            HojaDeTiempo,
            InformacionAdministrativa,
            ListaReportes,
            Mapa,
            MapeoCuenta,
            NovedadesPorDia,
            NovedadesPorHora,
            ParametrosEmpresa,
            Postulacion,
            PolizaFamiliar,
            PolizaTrabajador,
            PrepararLiquidacion,
            PrestamoActual,
            PrestamoDetallado,
            PlanificacionCurso,
            Recibo,
            ReciboTrabajador,
            ReglaIntegracion,
            RelacionesXContrato,
            RelacionTrabajadorConcepto,
            RelacionesXGrupo,
            RelacionesXTrabajador,
            Reportes,
            RequisicionPersonal,
            ResumenRequisicionPersonal,
            SeguridadIndustrialXTrabajador,
            TablaValores,
            TarifaISLR,
            TipoAtributo,
            TipoAusencia,
            TipoBeneficioSocial,
            TipoCurso,
            TipoDocumento,
            TipoPrestamo,
            Trabajador,
            TrabajadorValores,
            TrabajadorXCurso,
            TransferirAlAdmin,
            Ubicacion,
            UnidadTributaria,
            Usuario,
            Vacacion,
            VariablesTrabajador,
            Empresa
        }
        
        /// <summary>
        /// se usa para poblar datos en el ultimo submenu del menu Reporte
        /// </summary>
        public enum IdObjetosReporte
        {
            /// <summary>
            /// Implicit values run from NINGUNO at 0 to ReglaIntegracion at 5.
            /// </summary>
            NINGUNO = 0,
            Auxiliares,
            TipoDocumento,
            Atributos,
            TipoAtributos,
            ReglaIntegracion
        }

        public enum IdObjetosModulo
        {
            /// <summary>
            /// Implicit values run from NINGUNO at 0 to Impresion at 11.
            /// </summary>
            NINGUNO = 0,
            Trabajador,
            Nomina,
            Variaciones,
            LegalBancario,
            Beneficios,
            Reclutamiento,
            Formacion,
            Integracion,
            Mantenimiento,
            Etiqueta,
            Impresion
        }

        public enum ContextoMenu
        {
            /// <summary>
            /// Principal is 0 and therefore the default context.
            /// </summary>
            Principal,
            Mantenimiento,
            Pantalla
        }

        public enum TipoObjetoMenu
        {
            /// <summary>
            /// Implicit values: Pantalla 0, Reporte 1, Modulo 2.
            /// </summary>
            Pantalla,
            Reporte,
            Modulo
        }

        public enum DiaDeSemana
        {
            /// <summary>
            /// Domingo = 0 through Sabado = 6 matches System.DayOfWeek, where Sunday is 0, so
            /// casting between the two keeps the same day.
            /// </summary>
            Domingo = 0,
            Lunes = 1,
            Martes = 2,
            Miercoles = 3,
            Jueves = 4,
            Viernes = 5,
            Sabado = 6
        }

        /// <summary>        
        /// ESTA ENUMERACIÓN NO PUEDE SER MODIFICADA, PORQUE FUE ASIGNADA EN EL "TRIGGER" DE LA TABLA: nom_usuariosroles
        /// LOS FILTROS DE AUTORIZACIÓN DEL USUARIO DEPENDEN DE LA EXISTENCIA DE ESTOS GRUPOS, YA QUE CADA PERMISO ES ASIGNADO EN LOS MISMOS        
        /// SI SE NECESITA AGREGAR UN ROL, REFLEJARLO EN LA ENUMERACIÓN Y AGRUPACIÓN
        /// </summary>
        public enum IdGruposReportes
        {
            /// <summary>
            /// Numbered by position: BANCOS = 1 and RECBON = 94. Every member from EVNORO on (89)
            /// comes after the alphabetical block, so append rather than insert.
            /// </summary>
            NINGUNO = 0,
            /// <summary>
            /// Worked examples: NOMASI is 37 and TBL001 is 63. A stored number outside 0 to 94
            /// still casts, but to an unnamed value and without an error.
            /// </summary>
            BANCOS,
            BECOPR,
            BENSOC,
            BENTIB,
            BENTIP,
            BEPRET,
            BONOAL,
            CANDAB,
            CANDID,
            CANEDU,
            CANEXL,
            CARTAS,
            CONCEP,
            CONPOL,
            CONTAB,
            COPOLI,
            CURSOS,
            FORCUR,
            FORPLA,
            FORTIP,
            GEBESO,
            GENBEN,
            INCES,
            INFADM,
            INFCON,
            IVSS,
            LEGBAN,
            LEGTAR,
            LEGUTR,
            LEYPOL,
            LIQUID,
            MANCAM,
            MANGRU,
            MINTRA,
            MOVNOM,
            NOMAGR,
            NOMASI,
            NOMCER,
            NOMCON,
            NOMGEN,
            NOMGRU,
            NOMPRE,
            NOMTVA,
            NOVDIA,
            NOVEDA,
            NOVHOR,
            POLFA,
            PRESTA,
            RECCAR,
            RECIBO,
            RECVAC,
            RELCON,
            RELGRU,
            RELTRA,
            REPADI,
            REQUIS,
            RREQPE,
            TABFOR,
            TABINT,
            TABMAN,
            TABNOM,
            TABREC,
            TBL001,
            TBL002,
            TBL003,
            TBL004,
            TBL005,
            TBL006,
            TBL007,
            TBLESE,
            TOTNOM,
            TRABAJ,
            TRABDO,
            TRABED,
            TRABFI,
            TRABGU,
            TRABLA,
            TRABSI,
            TRACAL,
            TRACTR,
            TRACUR,
            TRAEVA,
            TRIBUT,
            VACACI,
            VACRYP,
            VALING,
            VARVCA,
            VARVTR,
            EVNORO,
            RECPAG,
            RECUTI,
            RECLIQ,
            PLAARI,
            RECBON
        }

        #endregion
    }
}
