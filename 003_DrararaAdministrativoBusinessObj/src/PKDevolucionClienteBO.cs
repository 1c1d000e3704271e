using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Primary key class que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IPKDevolucionClienteBO">IPKDevolucionClienteBO</see>.
    /// </summary>
    /// <remarks></remarks>
    /// 
    [SerializableAttribute()]
    [DatabaseTable("saDevolucionCliente")]
    [Navegacion("Columna1", SqlDbType.Char, "Doc_Num")]
    public class PKDevolucionClienteBO : PKProcesoVentaBO<IDevolucionClienteBO, IDevolucionClienteRenglonBO>,
        IPKDevolucionClienteBO
    {
        /// <summary>
        /// Constructor de clase PKDevolucionClienteBO que deriva de PKProcesoVentaBO.
        /// </summary>
        /// <remarks></remarks>
        public PKDevolucionClienteBO()
        {
            // A customer return uses the sales-return screen context even though the class name
            // refers to the customer.
            Contexto = AuxiliarDefinicionBO.IdPantalla.DevolucionCliente;
        }

        /// <summary>
        /// PKDevolucionClienteBO overloaded constructor basado en IDevolucionClienteBO.
        /// </summary>
        /// <param name="objDevolucionClienteBO">IDevolucionClienteBO</param>
        /// <remarks></remarks>
        public PKDevolucionClienteBO(IDevolucionClienteBO objDevolucionClienteBO)
            : base(objDevolucionClienteBO)
        {
            // Runs after copying from the return object, so the context is always the return
            // screen.
            Contexto = AuxiliarDefinicionBO.IdPantalla.DevolucionCliente;
        }

    }
}
