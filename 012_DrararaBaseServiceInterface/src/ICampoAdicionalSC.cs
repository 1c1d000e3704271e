/*
 * WCF contract for additional-field lookups, extending ITablaSC. Each typed check is a separate
 * operation with its own name, because WCF operation names within a contract must be unique. The
 * found value is returned through a ref parameter, which WCF sends back in the reply. Every
 * operation declares the data, service and business faults, and every token travels as an object
 * array.
 */
using System;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using System.Xml.Serialization;
using Drarara.Base.ServiceInterface;
using System.ServiceModel.Activation;
using System.ServiceModel;
using Drarara.Base.DefinicionError;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.BusinessObjectsRules;
using Drarara.Base.Data;

namespace Drarara.Base.ServiceInterface
{
    /// <summary>
    /// Clase de Otorgacion de Servicios.
    /// </summary>
    [ServiceContract]
    public interface ICampoAdicionalSC: ITablaSC
    {
        /// <summary>
        /// Returns whether the field exists. The string value is handed back through
        /// ValCampoAdicional.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        bool VerificarCampoAdicionalStr(string Co_AdiGrupo, string Co_AdiCampo, ref string ValCampoAdicional, object[] tokenBO);

        /// <summary>
        /// Int form of the same check; only the ref type and the operation name differ.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        bool VerificarCampoAdicionalInt(string Co_AdiGrupo, string Co_AdiCampo, ref int ValCampoAdicional, object[] tokenBO);

        /// <summary>
        /// Decimal form; the fault attributes are listed in a different order, which does not
        /// change the contract.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        bool VerificarCampoAdicionalDecimal(string Co_AdiGrupo, string Co_AdiCampo, ref decimal ValCampoAdicional, object[] tokenBO);

        /// <summary>
        /// The input is a decimal value, not a field code, and the result is a string code.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        //Devuelve el Codigo Correspondiente al Valor en ValCampoAdicional
        bool SeleccionaCodigoCampoAdicional(string Co_AdiGrupo, decimal Val_Decimal, ref string ValCampoAdicional, object[] tokenBO);

        /// <summary>
        /// Date form of the check; the value comes back as a DateTime.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        bool VerificarCampoAdicionalFecha(string Co_AdiGrupo, string Co_AdiCampo, ref DateTime ValCampoAdicional, object[] tokenBO);

        /// <summary>
        /// Takes only a group code. No ref value is returned.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DrararaBusinessExcepcion))]
        [FaultContract(typeof(DrararaDataExcepcion))]
        [FaultContract(typeof(DrararaServiceExcepcion))]
        bool VerificaGrupo(string Co_AdiGrupo, object[] tokenBO);
    }
}
