/*
 * Table-level contract over the concurrency-aware persistent object. It adds eight free string
 * fields, Campo1 to Campo8, and the single-character Revisado and Trasnfe.
 */
using System;

namespace Drarara.Base.DefinicionBO
{
    public interface ITablaBO : IManejaConcurrenciaBO
    {
        #region Comun
        string Campo1 { get; set; }

        string Campo2 { get; set; }

        string Campo3 { get; set; }

        string Campo4 { get; set; }

        string Campo5 { get; set; }

        string Campo6 { get; set; }

        string Campo7 { get; set; }

        string Campo8 { get; set; }

        Char Revisado { get; set; }

        Char Trasnfe { get; set; }
        #endregion
    }
}
