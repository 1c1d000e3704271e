using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;
using System.ServiceModel;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Primary key class que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IPKFacturaVentaBO">IPKFacturaVentaBO</see>.
    /// </summary>
    /// <remarks></remarks>
    /// 
    [SerializableAttribute()]
    [DatabaseTable("saFacturaVenta")]
    [Navegacion("Columna1", SqlDbType.Char, "Doc_Num")]
    public class PKFacturaVentaBO : PKProcesoVentaBO<IFacturaVentaBO, IFacturaVentaRenglonBO>,
        IPKFacturaVentaBO
    {
        /// <summary>
        /// Constructor de clase PKFacturaVentaBO que deriva de PKProcesoVentaBO.
        /// </summary>
        /// <remarks></remarks>
        public PKFacturaVentaBO()
        {
            // Both constructors set the invoice screen context, so a key built either way points
            // at the same screen.
            Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaVenta;
        }

        /// <summary>
        /// PKFacturaVentaBO overloaded constructor basado en IFacturaVentaBO.
        /// </summary>
        /// <param name="objFacturaVentaBO">IFacturaVentaBO</param>
        /// <remarks></remarks>
        public PKFacturaVentaBO(IFacturaVentaBO objFacturaVentaBO)
            : base(objFacturaVentaBO)
        {
            // Runs after the base copy from the invoice object, so the invoice context always
            // takes precedence.
            Contexto = AuxiliarDefinicionBO.IdPantalla.FacturaVenta;
        }
    }
}
