/*
 * Declares a standalone WCF contract, not derived from IBaseSC, grouping lookups of service
 * locations, fixed lists, reports, clipboard data, user data and security and configuration
 * parameters with two execution operations. Every operation takes a token as an object[] and
 * returns an object[], but the token sits first in some calls, in the middle of others and last in
 * most. Each operation declares data and business faults, and several also declare service or
 * business-rule faults.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IMasterProfitSC
    {
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] ObtenerUbicacionServicios(object[] iTokenBO);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] ObtenerListaFijo(object[] sTokenBoXml, string[] fijo, string sProducto);

        /// <summary>
        /// Has the same parameters as ObtenerListaFijo; the two differ only in operation name,
        /// which is what WCF dispatches on.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] ObtenerListaFijoInt(object[] sTokenBoXml, string[] fijo, string sProducto);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] ObtenerGrupoReportes(string codProducto, string codGrupoReporte, bool esFormato, object[] sTokenBoXml);

        /// <summary>
        /// Takes a string tipo where ObtenerGrupoReportes takes the bool esFormato; the other
        /// arguments keep the same order.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] ObtenerGrupoReportesTipo(string codProducto, string codGrupoReporte, string tipo, object[] sTokenBoXml);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] ObtenerReporte(string codProducto, string codReporte, object[] sTokenBoXml);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] ObtenerReportes(string codProducto, string codGrupoReporte, string filtro, object[] sTokenBoXml);

        /// <summary>
        /// Puts the token before the esMasterprofit flag, the reverse of IEmpresaSC.EjecutarSP; the
        /// dictionary values are typed as object, so they must be types the serializer knows.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] EjecutarSP(string _nombreSP, Dictionary<string, object> _listaParam, object[] sTokenBoXml, bool _esMasterprofit);

        /// <summary>
        /// Uses the same token-then-flag order at the end as EjecutarSP.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] ObtenerPermisoImprimir(string producto, string codReporte, object[] sTokenBoXml, bool _esMasterprofit);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        object[] ObtenerPortaPapeles(string codPortapapeles, Object[] tokenBO);

        /// <summary>
        /// This is the only operation in this contract that also declares
        /// DrararaBusinessRuleExcepcion.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaBusinessRuleExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        object[] ObtenerDatosActualizarUsuario(string codUsuario, Object[] tokenBO);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        object[] ObtenerParametrosSeguridad(string codProducto, Object[] tokenBO);

        /// <summary>
        /// Takes a name and a flag but no parameter dictionary, unlike EjecutarSP.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        object[] EjecutarConsulta(string _nombreSP, object[] sTokenBoXml, bool _esMasterprofit);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        object[] ObtenerParametrosMpConfiguracion(object[] tokenBO);
    }
}
