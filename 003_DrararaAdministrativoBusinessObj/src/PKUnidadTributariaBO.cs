/*
 * Binds the base PKUnidadTributaria key to table saUnidadTributaria, with navigation on uni_fec as
 * a VarChar. Both constructors only forward to the base class.
 */
using System;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using System.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute("saUnidadTributaria")]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.Navegacion("Columna1", SqlDbType.VarChar, "uni_fec")]
    public class PKUnidadTributariaBO : Drarara.Base.BusinessObjects.PKUnidadTributaria
    {
        public PKUnidadTributariaBO()
            : base()
        {
        }
        
        /// <summary>
        /// Forwards the unit object to the base constructor, which decides how the key is filled.
        /// </summary>
        public PKUnidadTributariaBO(Drarara.Base.DefinicionBO.IUnidadTributariaBO objUnidadTributariaBO)
            : base(objUnidadTributariaBO)
        {
        }

    }
}
