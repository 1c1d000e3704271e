/*
 * Declares the map contract: byte arrays for screens, reports and modules, and helpers that read
 * or write one boolean by module, screen or report index. The screen and report helpers also take
 * a property index, and a screen's settings can be read whole as an ISeguridadPantalla.
 */
using System;
using static Drarara.Base.DefinicionBO.PantalladeBusqueda;

namespace Drarara.Base.DefinicionBO
{
    public interface IMapaBO : ITablaBO, IPKMapaBO
    {
        /// <summary>
        /// Pk_Co_Mapa is redeclared with new so combo metadata can be attached.
        /// </summary>
        [IfCombo(0, "Co_Mapa", "Código Mapa", true)]
        new string Pk_Co_Mapa { get; set;}

        [IfCombo(1, "Des_Mapa", true, "Descripción")]
        string Des_Mapa { get; set; }

        
        Byte[] Pantallas { get; set; }
        Byte[] Mapa_Reportes { get; set; }
        Byte[] Mapa_Modulos { get; set; }

        /// <summary>
        /// Idioma del mapa
        /// </summary>
        string Co_Idioma { get; set; }

         #region Auxiliares Modulos    
         bool getValueModulo(int pModulo);
         void setValueModulo(int pModulo, bool pValor);
        #endregion

        #region Auxiliares Pantallas
        bool getValuePantalla(int pPantalla, int pPropiedad);
        ISeguridadPantalla getSeguridadPantalla(int pPantalla);
        #endregion

        #region Auxiliares Reportes
        bool GetValueReporte(int pReporte, int pPropiedad);
        void SetValueReporte(int pReporte, int pPropiedad, Boolean pValor);
        #endregion

        /// <summary>
        /// Liquidación manual de sueldos
        /// </summary>
        bool Liquidar_Manualmente { get; set; }
    }
}
