/*
 * Declares a standalone WCF contract, not derived from IBaseSC, whose operations take a filter
 * array or a table name plus a token and return Object[], each declaring business, data and
 * service faults.
 */
using System;
using System.ServiceModel;
using Drarara.Base.DefinicionBO;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Base.ServiceInterface
{
    [ServiceContract]
    public interface IIFComboSC
    {
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        Object[] ObtenerListadoDatos(Object[] filtroBO, Object[] tokenBO);

        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        Object[] ConsultarNombresCampos(string nombreTabla, Object[] tokenBO);

        /// <summary>
        /// Unlike ConsultarNombresCampos, this also takes the integer ids tblId and colId besides
        /// the table name.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        Object[] ConsultarDescCampos(string nombreTabla, int tblId, int colId, Object[] tokenBO);
    }
}
