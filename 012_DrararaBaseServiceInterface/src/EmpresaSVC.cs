/*
 * Exposes company operations as a per-call WCF service over the BaseEmpresaD data layer. Each
 * operation takes its token, and sometimes a key, as an object array, deserializes it with
 * AuxiliarBase, passes it to the data layer and serializes any table result back to an object
 * array. Most operations call ValoresPorDefecto first. The four query-execution operations also
 * call ValidarUsuarioWebMethod before touching the data layer. AutorizarUsuarioEmpresa builds on
 * BuscarStringSegundoNivel, which scans the company list for a match.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using System.Data;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.Data;
using Drarara.Base.DefinicionBO;
using Drarara.Base.DefinicionError;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.Data.Interfaz;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// PerCall gives each request a new instance, so values set by ValoresPorDefectoInt never carry
    /// over from one call to the next.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, IncludeExceptionDetailInFaults = false)]
    public class EmpresaSVC : BaseSVC<IEmpresaBO, IPKEmpresaBO, EmpresaRA>, IEmpresaSC 
    {
        /// <summary>
        /// Overrides the base hook to set this service's Pantalla and Modulo values.
        /// </summary>
        protected override void ValoresPorDefectoInt()
        {
            Pantalla = 79;
            Modulo = 12;
        }

        /// <summary>
        /// Loads a single company by its key through the business-rules layer with the caller's
        /// token.
        /// </summary>
        public override IEmpresaBO ArmarObtenerObjeto(IPKEmpresaBO pk, IDrararaTokenBO tokenBO)
        {
            return BaseEmpresaBOR.ObtenerObjeto(pk, tokenBO);
        }

        public Object[] ObtenerListaEmpresas(Object[] objTokenBO, string codProducto)
        {
            ValoresPorDefecto();
            var tokenBo = AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO);
            return AuxiliarBase.Serializar(BaseEmpresaD.ObtenerListaEmpresasD(tokenBo, codProducto));
        }

        public virtual void ValidarBDParametros(Object[] objTokenBO)
        {
            throw new Exception("Método ValidarBDParametros no implementado.");
        }

        public decimal PorcEspacioLibreBD(Object[] objTokenBO, int nMaxDB)
        {
            var tokenBo = AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO);
            return BaseEmpresaD.PorcEspacioLibreBD(tokenBo, nMaxDB);
        }

        public bool ManejaInfoAdmin(Object[] objTokenBO)
        {
            ValoresPorDefecto();
            var tokenBo = AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO);
            return BaseEmpresaD.ManejaInfoAdminD(tokenBo);
        }

        public UserEstate AutorizarUsuarioEmpresa(Object[] objPkEmpresaBO, string codProducto, Object[] objTokenBO)
        {
            UserEstate blnRetorno = UserEstate.NoAutorizado;
            var pkEmpresaBO = AuxiliarBase.Deserializar<IPKEmpresaBO>(objPkEmpresaBO);
            // Searches column 0 of the company list for the key's company code, using the product
            // code to choose the list.
            int NroEmpresa = BuscarStringSegundoNivel(pkEmpresaBO.Pk_Cod_Empresa, 0, codProducto, objTokenBO);
            // Any match counts as authorized. For example, with code "EMP1", a row whose first
            // column is "emp1 " gives Activo; otherwise the result stays NoAutorizado.
            if (NroEmpresa != -1)
            {
                blnRetorno = UserEstate.Activo;
            }
            return blnRetorno;
        }

        /// <summary>
        /// Returns piPosicion itself, not a row index, when any row matches, and -1 when none does
        /// or the list is empty.
        /// </summary>
        public int BuscarStringSegundoNivel(string pstrBuscar, int piPosicion, string codProducto, Object[] objTokenBO)
        {
            var tokenBo = AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO);
            DataTable dt = BaseEmpresaD.ObtenerListaEmpresasD(tokenBo, codProducto);
            foreach (DataRow Empresa in dt.Rows)
            {
                //Si no lo encuentro en la posición indicada, vuelvo a buscar
                if ((piPosicion >= Empresa.ItemArray.Length ||
                     Empresa[piPosicion].ToString().Trim().ToUpper().Equals(pstrBuscar.Trim().ToUpper()) == false))
                {
                    continue;
                }
                return piPosicion;
            }
            return -1;
        }

        public void ValidarBaseDeDatos(string versionSpTable, string nameSpTable, Object[] objTokenBO)
        {
            ValoresPorDefecto();
            var tokenBo = AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO);
            BaseEmpresaD.ValidarBaseDeDatos(versionSpTable, nameSpTable, tokenBo);
        }

        public Object[] EjecutarConsulta(StringBuilder consulta, bool IsMasterProfit, Object[] objTokenBO)
        {
            ValoresPorDefecto();
            var tokenBo = AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO);
            // The query is reached only if this validation returns without throwing, and the same
            // order holds in the SP, command and transaction methods below.
            ValidarUsuarioWebMethod(tokenBo);
            return AuxiliarBase.Serializar(BaseEmpresaD.EjecutarConsulta(consulta, IsMasterProfit, tokenBo));
        }

        public Object[] EjecutarSP(string consulta,Dictionary<string,object> ListaParam, bool IsMasterProfit, Object[] objTokenBO)
        {
            ValoresPorDefecto();
            var tokenBo = AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO);
            ValidarUsuarioWebMethod(tokenBo);
            // The parameter dictionary and the IsMasterProfit flag are passed to the data layer
            // unchanged, and its result is serialized for the caller.
            return AuxiliarBase.Serializar(BaseEmpresaD.EjecutarSP(consulta,ListaParam, IsMasterProfit, tokenBo));
        }

        public Object[] EjecutarComandoSql(string ComandoSqlText, Dictionary<string, object> ListaParam, CommandType ComandoTipo , bool IsMasterProfit, Object[] objTokenBO)
        {
            ValoresPorDefecto();
            var tokenBo = AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO);
            ValidarUsuarioWebMethod(tokenBo);
            // ComandoTipo lets one call run either command text or a stored procedure, as
            // CommandType defines.
            return AuxiliarBase.Serializar(BaseEmpresaD.EjecutarComandoSql(ComandoSqlText, ListaParam, ComandoTipo, IsMasterProfit, tokenBo));
        }

        public Object[] EjecutarProcesoTransaccion(string consulta, Dictionary<string, object> ListaParam, bool IsMasterProfit, Object[] objTokenBO)
        {
            ValoresPorDefecto();
            var tokenBo = AuxiliarBase.Deserializar<IDrararaTokenBO>(objTokenBO);
            ValidarUsuarioWebMethod(tokenBo);
            return AuxiliarBase.Serializar(BaseEmpresaD.EjecutarProcesoTransaccion(consulta, ListaParam, IsMasterProfit, tokenBo));
        }
    }
}
