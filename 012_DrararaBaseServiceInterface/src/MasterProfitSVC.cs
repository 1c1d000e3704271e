using System;
using System.Collections.Generic;
using Drarara.Base.DefinicionBO;
using Drarara.Base.Data;
using Drarara.Base.ServiceInterface;
using Drarara.Base.ServiceInterface.Interfaces;
using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.ServiceInterface
{
    [System.ServiceModel.ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.PerCall)]
    public class MasterProfitSVC : BaseSVC<IBaseBO, IPKBaseBO, MasterprofitRA>, IMasterProfitSC
    {
        public object[] ObtenerUbicacionServicios(object[] iTokenBO)
        {
            ValoresPorDefecto();
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])iTokenBO);
            return MasterProfitD.ObtenerUbicacionS(tokenBO).ConvertirAPaquete();
        }

        /// <summary>
        /// Datos que cargan en el fijo con nod, Label, Logo.
        /// </summary>
        /// <param name="sTokenBoXml">Token serializado en XML.</param>
        /// <param name="fijo">Objetos con Tel, Rif, eMail, Code lenguaje, SMTP y otras configuraciones.</param>
        /// <param name="sProducto">Producto del que se quiere obtener los datos.</param>
        /// <returns>Nodo,Label y Logo seleccionado.</returns>
        public object[] ObtenerListaFijo(object[] sTokenBoXml, string[] fijo, string sProducto)
        {
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBoXml);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerListaFijo(tokenBO, fijo, sProducto));
        }

        /// <summary>
        /// Datos que cargan en el fijo INTERNO con nod, Label, Logo.
        /// </summary>
        /// <param name="sTokenBoXml">Token serializado en XML.</param>
        /// <param name="fijo">Su nombre en base de datos es DetalleR.</param>
        /// <param name="sProducto">Producto del que se quiere obtener los datos.</param>
        /// <returns>Nodo,Label y Logo seleccionado.</returns>
        public object[] ObtenerListaFijoInt(object[] sTokenBoXml, string[] fijo, string sProducto)
        {
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBoXml);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerListaFijoInt(tokenBO, fijo, sProducto));
        }

        public object[] ObtenerGrupoReportesTipo(string codProducto, string codGrupoReporte, string tipo, object[] sTokenBoXml)
        {
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBoXml);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerGrupoReportesTipo(codProducto, codGrupoReporte, tipo, tokenBO));
        }

        public object[] ObtenerGrupoReportes(string codProducto, string codGrupoReporte, bool esFormato, object[] sTokenBoXml)
        {
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBoXml);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerGrupoReportes(codProducto, codGrupoReporte, esFormato, tokenBO));
        }

        public object[] ObtenerReporte(string codProducto, string codReporte, object[] sTokenBoXml)
        {
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBoXml);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerReporte(codProducto, codReporte, tokenBO));
        }

        public object[] ObtenerReportes(string codProducto, string codGrupoReporte, string filtro, object[] sTokenBoXml)
        {
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBoXml);
            ValidarUsuarioWebMethod(tokenBO);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerReportes(codProducto, codGrupoReporte, filtro, tokenBO));
        }

        public object[] ObtenerPermisoImprimir(string producto, string codReporte, object[] sTokenBoXml, bool _esMasterprofit)
        {
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBoXml);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerPermisoImprimir(producto, codReporte, tokenBO, _esMasterprofit));
        }

        public object[] EjecutarSP(string _nombreSP, Dictionary<string, object> _listaParam, object[] sTokenBoXml, bool _esMasterprofit)
        {
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBoXml);
            ValidarUsuarioWebMethod(tokenBO);
            return AuxiliarBase.Serializar(MasterProfitD.EjecutarSP(_nombreSP, _listaParam, tokenBO, _esMasterprofit));
        }

        public object[] EjecutarConsulta(string _consulta, object[] sTokenBoXml, bool _esMasterprofit)
        {
            var tokenBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])sTokenBoXml);
            ValidarUsuarioWebMethod(tokenBO);
            return AuxiliarBase.Serializar(MasterProfitD.EjecutarConsulta(_consulta, tokenBO, _esMasterprofit));
        }

        /// <summary>
        /// Obtiene los usuarios PortaPapeles Existentes.
        /// </summary>
        /// <returns>Lista de usuarios.</returns>
        public object[] ObtenerPortaPapeles(string codPortapapeles, object[] tokenBO)
        {
            ValoresPorDefecto();
            var sesionBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])tokenBO);
            ValidarUsuarioWebMethod(sesionBO);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerPortaPapeles(codPortapapeles, sesionBO));
        }

        /// <summary>
        /// Obtiene la configuración del usuario que lo convierte en IPersistenteBO.
        /// </summary>
        /// <param name="codUsuario">Code=codUsuario en base de datos.</param>
        /// <returns>Lista de UsuariosBO con configuración de datos internos de seguridad.</returns>
        public object[] ObtenerDatosActualizarUsuario(string codUsuario, object[] tokenBO)
        {
            ValoresPorDefecto();
            var sesionBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])tokenBO);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerDatosActualizarUsuario(codUsuario, sesionBO));
        }

        /// <summary>
        /// Obtiene la configuración del Parámetros de Seguridad que lo convierte en IPersistenteBO.
        /// </summary>
        /// <param name="codProducto">Code del Producto al que se le están asignando los permisos.</param>
        /// <returns>Lista de parámetros de seguridad con configuración de datos internos de seguridad.</returns>
        public object[] ObtenerParametrosSeguridad(string codProducto, object[] tokenBO)
        {
            ValoresPorDefecto();
            var sesionBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])tokenBO);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerParametrosSeguridad(codProducto, sesionBO));
        }

        /// <summary>
        /// Obtiene parámetros dependiendo de la empresa.
        /// </summary>
        /// <returns>Listado de parámetros de masterprofit.</returns>
        public object[] ObtenerParametrosMpConfiguracion(object[] tokenBO)
        {
            ValoresPorDefecto();
            var sesionBO = AuxiliarBase.Deserializar<IDrararaTokenBO>((object[])tokenBO);
            return AuxiliarBase.Serializar(MasterProfitD.ObtenerParametrosMpConfiguracion(sesionBO));
        }

        public override IBaseBO ArmarObtenerObjeto(IPKBaseBO pk, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }
    }
}
