/*
 * Base contract for persistent records: paired _In and _Mo fields each hold a user code, a Sucu
 * code and a DateTime, alongside a row GUID. DiccionarioConsecutivos is reached by code through
 * getConsecutivo and setConsecutivo. The other methods return the pista fields and the key codes
 * as strings.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Drarara.Base.DefinicionBO
{
    public interface IPersistenteBO : IBaseBO, IPKPersistenteBO
    {
        #region Propiedades
        string Co_Us_In { get; set; }
        string Co_Us_Mo { get; set; }

        string Co_Sucu_In { get; set; }
        string Co_Sucu_Mo { get; set; }

        DateTime Fe_Us_In { get; set; }
        DateTime Fe_Us_Mo { get; set; }

        Guid RowGuId { get; set; }

        Dictionary<string, string> DiccionarioConsecutivos { get; set; }
        #endregion

        #region Funciones de Instancia
        void ReiniciarObjetoNuevo();
        string getConsecutivo(string pCodConsecutivo);
        void setConsecutivo(string pCodConsecutivo, string pValue);
        string ObtenerCamposdePista();
        string ObtenerCodigosPk();
        #endregion
    }
}
