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
    /// Primary key class que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IPKNotaRecepcionBO">IPKNotaRecepcionBO</see>.
    /// </summary>
    /// <remarks></remarks>
    /// 
    [SerializableAttribute()]
    [DatabaseTable("saNotaRecepcionCompra")]
    [Navegacion("Columna1", SqlDbType.Char, "Doc_Num")]
    public class PKNotaRecepcionBO : PKProcesoCompraBO<INotaRecepcionBO, INotaRecepcionRenglonBO>,
                            IPKNotaRecepcionBO
    {

        /// <summary>
        /// Constructor de clase PKNotaRecepcionBO que deriva de PKProcesoCompraBO.
        /// </summary>
        /// <remarks></remarks>
        public PKNotaRecepcionBO()
        {
            // Purchase receiving-note screen context, applied by both constructors.
            Contexto = AuxiliarDefinicionBO.IdPantalla.NotaRecepcionCompra;
        }

        /// <summary>
        /// PKNotaRecepcionBO overloaded constructor basado en INotaRecepcionBO.
        /// </summary>
        /// <param name="objNotaRecepcionBO">INotaRecepcionBO</param>
        /// <remarks></remarks>
        public PKNotaRecepcionBO(INotaRecepcionBO objNotaRecepcionBO)
            : base(objNotaRecepcionBO)
        {
            // Assigned after the base constructor copies from the note, so this screen context
            // always wins.
            Contexto = AuxiliarDefinicionBO.IdPantalla.NotaRecepcionCompra;
        }
    }
}
