/*
 * Key object for a customer quotation header in saCotizacionCliente, with navigation on the
 * Doc_Num column. Both constructors set the CotizacionCliente screen context. The second passes
 * the full quotation to the base constructor first and assigns Contexto afterwards, so this value
 * overrides any context the base set.
 */
using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    // Clase : PKCotizacionClienteBO BusinessObject
    [Serializable]
    [DatabaseTable("saCotizacionCliente"), Navegacion("Columna1", SqlDbType.Char, "Doc_Num")]    
    public class PKCotizacionClienteBO : PKProcesoVentaBO<ICotizacionClienteBO, ICotizacionClienteRenglonBO>, IPKCotizacionClienteBO
    {
        #region Constructores
        public PKCotizacionClienteBO()
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.CotizacionCliente;          
        }

        public PKCotizacionClienteBO(ICotizacionClienteBO objCotizacionClienteBO)
            : base(objCotizacionClienteBO)
        {
            Contexto = AuxiliarDefinicionBO.IdPantalla.CotizacionCliente;
        }
        #endregion
    }
}
