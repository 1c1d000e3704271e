/*
 * Declares the common properties of the company business object in one part of the partial
 * interface IEmpresaBO, which joins the table contract ITablaBO with the company key IPKEmpresaBO.
 * Each property carries a Bind attribute with a name, a SqlDbType and a size, and a Clone
 * attribute with the same name.
 */
using static Drarara.Base.DefinicionBO.PantalladeBusqueda;

namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Descripción breve de IEmpresaBO.
    /// </summary>
    /// 
    public partial interface IEmpresaBO : ITablaBO, IPKEmpresaBO
    {



        #region Propiedades
        #region Llaves
        #endregion
        #region Comun

        /// <summary>
        /// Descrip alone also carries IfCombo metadata.
        /// </summary>
        [IfCombo(1,"Descrip", true, "Descripción", 350)]
        [Drarara.BusinessObject.BindAttribute("Descrip", System.Data.SqlDbType.VarChar, 50,true, false, "Empresa 1")]
        [Drarara.BusinessObject.CloneAttribute("Descrip")]
        string Descrip { get; set; }

        [Drarara.BusinessObject.BindAttribute("Inactiva", System.Data.SqlDbType.Bit, 1,true, false, false)]
        [Drarara.BusinessObject.CloneAttribute("Inactiva")]
        bool Inactiva { get; set; }

        [Drarara.BusinessObject.BindAttribute("Co_Proveedor", System.Data.SqlDbType.VarChar, 15,false, false)]
        [Drarara.BusinessObject.CloneAttribute("Co_Proveedor")]
        string Co_Proveedor { get; set; }

        /// <summary>
        /// Co_Sucu is bound as VarChar with size 3.
        /// </summary>
        [Drarara.BusinessObject.BindAttribute("Co_Sucu", System.Data.SqlDbType.VarChar, 3,true, false)]
        [Drarara.BusinessObject.CloneAttribute("Co_Sucu")]
        string Co_Sucu { get; set; }

        #endregion
        #endregion
    }
}
