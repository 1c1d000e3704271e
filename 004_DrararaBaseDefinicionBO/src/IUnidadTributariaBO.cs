using System;
using static Drarara.Base.DefinicionBO.PantalladeBusqueda;

namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Tax unit record keyed by an integer.
    /// </summary>
    public interface IUnidadTributariaBO : ITablaBO, IPKUnidadTributariaBO
    {
        #region Propiedades

        /// <summary>
        /// Redeclared with new to attach combo metadata; the key stays a date.
        /// </summary>
        [IfCombo(0, "Co_Fec", "Código Unidad Tributaria", true)]
        new DateTime Pk_Co_Fec { get; set; }
        [IfCombo(1, "Uni_Gact", true, "Descripción Unidad Tributaria")]
        string Uni_Gact { get; set; }

        DateTime Uni_Fecp { get; set; }

        /// <summary>
        /// Amount of the tax unit.
        /// </summary>
        decimal Valor { get; set; }

        #endregion
    }
}
