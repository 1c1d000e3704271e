/*
 * Gathers the values a concept or integration-rule object is initialised with, and hands them out
 * as positional object arrays. The constructors chain. The 16-argument concept form runs the
 * department overload, which runs the basic seven-argument one. The 14-argument form calls the
 * 16-argument one with a new UDepartamento(true) and a new UUbicacion(). The integration-rule
 * constructor stands alone and sets a different subset. Properties that the chosen constructor
 * leaves unset keep their defaults (null, false or DateTime.MinValue) and still appear in the
 * arrays.
 */
using System;
using Drarara.Nomina.Objeto.Usuario;
using Drarara.Nomina.Objeto.Usuario.Funciones;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Argumentos para inicializar la clase base de los conceptos (ConceptoBase) o de las reglas
    /// de integración (ReglaIntegracionBase) de la librería compilada; cada método Obtener los
    /// devuelve en el orden de su InicializarValores (ver Compilador).
    /// </summary>
    public class ParametrosConstructorBO : BaseBO
    {
        /// <summary>
        /// Base constructor: sets the code, the three dates, the worker, the contract and the
        /// functions. Every other property stays at its default.
        /// </summary>
        public ParametrosConstructorBO(string pCodigo, DateTime pFechaIni, DateTime pFechaFin, DateTime pFechaEmis,
            UTrabajador pObjUTrabajador, UContrato pObjUContrato, FuncionesBase pObjFunciones)
        {
            Codigo = pCodigo;
            FechaIni = pFechaIni;
            FechaFin = pFechaFin;
            FechaEmis = pFechaEmis;
            ObjUTrabajador = pObjUTrabajador;
            ObjUContrato = pObjUContrato;
            ObjFunciones = pObjFunciones;
        }

        /// <summary>
        /// The base constructor runs first, then this overload adds the UDepartamento on top.
        /// </summary>
        public ParametrosConstructorBO(string pCodigo, DateTime pFechaIni, DateTime pFechaFin, DateTime pFechaEmis,
            UTrabajador pObjUTrabajador, UContrato pObjUContrato, UDepartamento pObjUDepartamento, FuncionesBase pObjFunciones)
            : this(pCodigo, pFechaIni, pFechaFin, pFechaEmis, pObjUTrabajador, pObjUContrato, pObjFunciones)
        {
            ObjUDepartamento = pObjUDepartamento;
        }

        /// <summary>
        /// Overload for callers without a department or location. It supplies new
        /// UDepartamento(true) and new UUbicacion(), so ObtenerParametrosConcepto gets non-null
        /// objects in its 14th and 15th positions.
        /// </summary>
        public ParametrosConstructorBO(string pCodigo, bool pIsPrueba, DateTime pFechaIni, DateTime pFechaFin, DateTime pFechaEmis,
            UTrabajador pObjUTrabajador, UContrato pObjUContrato, UVacacion pObjUVacacion, UNovedadesPorDia pObjUNovedadesPorDia,
            UNovedadesPorHora pObjUNovedadesPorHora, UPrestamoActual pObjUPrestamoActual, UControlPrestamo pObjUPrestamoDetallado,
            UControlPrestamoCuota pObjUPrestamoDetalladoCuota, FuncionesBase pObjFunciones)
            : this(pCodigo, pIsPrueba, pFechaIni, pFechaFin, pFechaEmis, pObjUTrabajador, pObjUContrato, pObjUVacacion, pObjUNovedadesPorDia,
                   pObjUNovedadesPorHora, pObjUPrestamoActual, pObjUPrestamoDetallado, pObjUPrestamoDetalladoCuota, new UDepartamento(true),
                   new UUbicacion(), pObjFunciones)
        {
        }

        /// <summary>
        /// Full concept constructor. It chains through the department overload and then the base
        /// one, so the code, dates, worker, contract, department and functions are already set
        /// before IsPrueba and the remaining objects are assigned below.
        /// </summary>
        public ParametrosConstructorBO(string pCodigo, bool pIsPrueba, DateTime pFechaIni, DateTime pFechaFin, DateTime pFechaEmis,
            UTrabajador pObjUTrabajador, UContrato pObjUContrato, UVacacion pObjUVacacion, UNovedadesPorDia pObjUNovedadesPorDia,
            UNovedadesPorHora pObjUNovedadesPorHora, UPrestamoActual pObjUPrestamoActual, UControlPrestamo pObjUPrestamoDetallado,
            UControlPrestamoCuota pObjUPrestamoDetalladoCuota, UDepartamento pObjUDepartamento, UUbicacion pObjUUbicacion,
            FuncionesBase pObjFunciones)
            : this(pCodigo, pFechaIni, pFechaFin, pFechaEmis, pObjUTrabajador, pObjUContrato, pObjUDepartamento, pObjFunciones)
        {
            IsPrueba = pIsPrueba;
            ObjUVacacion = pObjUVacacion;
            ObjUNovedadesPorDia = pObjUNovedadesPorDia;
            ObjUNovedadesPorHora = pObjUNovedadesPorHora;
            ObjUPrestamoActual = pObjUPrestamoActual;
            ObjUPrestamoDetallado = pObjUPrestamoDetallado;
            ObjUPrestamoDetalladoCuota = pObjUPrestamoDetalladoCuota;
            ObjUUbicacion = pObjUUbicacion;
        }

        /// <summary>
        /// Regla de integración pCodigo aplicada a un renglón de recibo.
        /// </summary>
        public ParametrosConstructorBO(string pCodigo, UNomina pObjUNomina, URecibo pObjURecibo, UConcepto pObjUConcepto,
            FuncionesBase pObjFunciones, UTrabajador pObjUTrabajador, UUbicacion pObjUUbicacion, UDepartamento pObjUDepartamento,
            UContrato pObjUContrato)
        {
            // This constructor does not chain to the others. As a result, IsPrueba stays false,
            // the three dates stay DateTime.MinValue, and the vacation, novelty and loan objects
            // stay null.
            Codigo = pCodigo;
            ObjUNomina = pObjUNomina;
            ObjURecibo = pObjURecibo;
            ObjUConcepto = pObjUConcepto;
            ObjFunciones = pObjFunciones;
            ObjUTrabajador = pObjUTrabajador;
            ObjUUbicacion = pObjUUbicacion;
            ObjUDepartamento = pObjUDepartamento;
            ObjUContrato = pObjUContrato;
        }

        /// <summary>
        /// Every property has a public setter, so values can still be changed after construction
        /// and before an Obtener call builds its array.
        /// </summary>
        public string Codigo { get; set; }
        public bool IsPrueba { get; set; }
        public DateTime FechaIni { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime FechaEmis { get; set; }
        public UTrabajador ObjUTrabajador { get; set; }
        public UContrato ObjUContrato { get; set; }
        public UVacacion ObjUVacacion { get; set; }
        public UNovedadesPorDia ObjUNovedadesPorDia { get; set; }
        public UNovedadesPorHora ObjUNovedadesPorHora { get; set; }
        public UPrestamoActual ObjUPrestamoActual { get; set; }
        public UControlPrestamo ObjUPrestamoDetallado { get; set; }
        public UControlPrestamoCuota ObjUPrestamoDetalladoCuota { get; set; }
        public UDepartamento ObjUDepartamento { get; set; }
        public UUbicacion ObjUUbicacion { get; set; }
        public UNomina ObjUNomina { get; set; }
        public URecibo ObjURecibo { get; set; }
        public UConcepto ObjUConcepto { get; set; }
        public FuncionesBase ObjFunciones { get; set; }

        /// <summary>
        /// Returns 16 elements in a fixed order: Codigo, IsPrueba, the three dates, then the U
        /// objects, with ObjFunciones last. IsPrueba and the dates are boxed. Reordering this array
        /// changes what each receiving position gets.
        /// </summary>
        public object[] ObtenerParametrosConcepto()
        {
            return new object[] { Codigo, IsPrueba, FechaIni, FechaFin, FechaEmis, ObjUTrabajador, ObjUContrato, ObjUVacacion,
                ObjUNovedadesPorDia, ObjUNovedadesPorHora, ObjUPrestamoActual, ObjUPrestamoDetallado, ObjUPrestamoDetalladoCuota,
                ObjUDepartamento, ObjUUbicacion, ObjFunciones };
        }

        /// <summary>
        /// Returns 9 elements. ObjUContrato comes fifth, before ObjUTrabajador, and ObjFunciones
        /// comes last. This differs from the parameter order of the matching constructor, so the
        /// array order cannot be taken from that signature.
        /// </summary>
        public object[] ObtenerParametrosReglaInt()
        {
            return new object[] { Codigo, ObjUNomina, ObjURecibo, ObjUConcepto, ObjUContrato, ObjUTrabajador, ObjUUbicacion,
                ObjUDepartamento, ObjFunciones };
        }
    }
}
