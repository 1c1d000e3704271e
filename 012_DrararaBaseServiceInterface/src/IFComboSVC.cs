/*
 * Supplies lookup data: lists filtered by an IFiltroBO, and the names and descriptions of table
 * columns. Each public method unpacks the token and passes it to ValidarUsuarioWebMethod before
 * touching data. It then creates a BaseIFComboD for that call alone and returns the query result
 * serialized by AuxiliarBase.
 */
using System;
using System.Collections.Generic;
using Drarara.Base.Data;
using Drarara.Base.Data.Interfaz;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using System.ServiceModel;

namespace Drarara.Base.ServiceInterface
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class IFComboSVC : BaseSVC<IBaseBO, IPKBaseBO, IFComboRA>, IIFComboSC
    {

        /// <summary>
        /// 
        /// </summary>
        /// <param name="filtroBO"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public object[] ObtenerListadoDatos(object[] filtroBO, object[] tokenBO)
        {
            IDrararaTokenBO token = AuxiliarBase.Deserializar<IDrararaTokenBO>(tokenBO);
            // The user check runs before the filter is unpacked or any query is built.
            ValidarUsuarioWebMethod(token);

            IFiltroBO objFiltro = AuxiliarBase.Deserializar<IFiltroBO>(filtroBO);
            // A new data-access object is created for each request and is not shared between
            // calls.
            BaseIFComboD sql = new BaseIFComboD();

            // The filter decides which rows come back. The list is returned as produced, with no
            // further processing.
            List<IBaseBO> coleccionObjetos = sql.ObtenerListadoDatos(objFiltro, token);


            return AuxiliarBase.Serializar(coleccionObjetos);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pk"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public override IBaseBO ArmarObtenerObjeto(IPKBaseBO pk, IDrararaTokenBO tokenBO)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="nombreTabla"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public object[] ConsultarNombresCampos(string nombreTabla, Object[] tokenBO)
        {
            // The token is unpacked twice as the concrete DrararaTokenBO type: once for the check
            // and once for the query below.
            ValidarUsuarioWebMethod(AuxiliarBase.Deserializar<DrararaTokenBO>(tokenBO));
            BaseIFComboD sql = new BaseIFComboD();

            return AuxiliarBase.Serializar(sql.ConsultarNombresCampos(nombreTabla, AuxiliarBase.Deserializar<DrararaTokenBO>(tokenBO))); ;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="nombreTabla"></param>
        /// <param name="tblId"></param>
        /// <param name="colId"></param>
        /// <param name="tokenBO"></param>
        /// <returns></returns>
        public object[] ConsultarDescCampos(string nombreTabla, int tblId, int colId, Object[] tokenBO)
        {
            // Same flow as ConsultarNombresCampos, with the table and column ids passed on to the
            // query.
            ValidarUsuarioWebMethod(AuxiliarBase.Deserializar<DrararaTokenBO>(tokenBO));
            BaseIFComboD sql = new BaseIFComboD();

            return AuxiliarBase.Serializar(sql.ConsultarDescCampos(nombreTabla, tblId, colId, AuxiliarBase.Deserializar<DrararaTokenBO>(tokenBO))); ;
        }

    }
}
