/*
 * Adds MarcaTiempo to persistent objects, bound as an 8-byte Timestamp and constrained against the
 * @MT parameter with the Identico operator.
 */
namespace Drarara.Base.DefinicionBO
{
    public interface IManejaConcurrenciaBO : IPersistenteBO, IPKManejaConcurrenciaBO
    {
        #region Propiedades
        #region Marca Tiempo

        [Drarara.BusinessObject.ConstrainAttribute("Marca Tiempo", System.Data.SqlClient.OperadorRelacional.Identico, "@MT")]
        [Drarara.BusinessObject.BindAttribute("MarcaTiempo", System.Data.SqlDbType.Timestamp, 8, false, false)]
        [Drarara.BusinessObject.CloneAttribute("MarcaTiempo")]
        byte[] MarcaTiempo { get; set; }

        #endregion
        #endregion
    }
}
