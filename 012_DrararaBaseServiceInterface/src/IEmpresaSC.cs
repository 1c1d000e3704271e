/*
 * Declares a WCF service contract that extends IBaseSC with operations for companies, database
 * checks and running SQL text, stored procedures and commands. Business objects and tokens cross
 * the wire as Object[] arrays, so the contract fixes no layout for them and callers and the
 * implementation must agree on it. Every operation declares DrararaDataExcepcion and
 * DrararaBusinessExcepcion as fault contracts, so WCF clients can catch them as typed
 * FaultException details.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using System.Text;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.ServiceInterface.Interfaces;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IEmpresaSC : IBaseSC
    {
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        Object[] ObtenerListaEmpresas(Object[] objTokenBO, string codProducto);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        void ValidarBDParametros(Object[] token);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        decimal PorcEspacioLibreBD(Object[] token, int nMaxDB);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        bool ManejaInfoAdmin(Object[] objTokenBO);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        UserEstate AutorizarUsuarioEmpresa(Object[] objPkEmpresaBO, string codProducto, Object[] objTokenBO);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        int BuscarStringSegundoNivel(string pstrBuscar, int piPosicion, string codProducto, Object[] objTokenBO);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        void ValidarBaseDeDatos(string versionSpTable, string nameSpTable, Object[] objTokenBO);

        /// <summary>
        /// The query is passed as a plain StringBuilder parameter, not ref or out, so nothing the
        /// service does to it comes back to the caller.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        Object[] EjecutarConsulta(StringBuilder consulta, bool IsMasterProfit, Object[] objTokenBO);

        /// <summary>
        /// The values in ListaParam are typed as object, so each runtime type must be one the WCF
        /// serializer knows, such as primitives, strings or declared known types, or the call fails
        /// while serializing.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        Object[] EjecutarSP(string consulta, Dictionary<string, Object> ListaParam, bool IsMasterProfit, object[] objTokenBO);

        /// <summary>
        /// Takes a System.Data CommandType, so one operation can carry text or stored procedure
        /// commands; here the flag comes before the token, as in EjecutarSP.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        Object[] EjecutarComandoSql(string ComandoSqlText, Dictionary<string, Object> ListaParam, CommandType ComandoTipo, bool IsMasterProfit, Object[] objTokenBO);

        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        Object[] EjecutarProcesoTransaccion(string consulta, Dictionary<string, Object> ListaParam, bool IsMasterProfit, Object[] objTokenBO);
    }
}
