/*
 * Carries the search criteria for sales documents as plain auto-properties with no logic. There
 * are three date ranges, each a `Desde`/`Hasta` pair for emission, registration and due date.
 * There is a document number, plus several string codes, and an `Aplica_` boolean for each
 * criterion. A date pair shares one flag, so there are fewer flags than value properties. Nothing
 * in this class enforces a flag or checks that a `Desde` date precedes its `Hasta`.
 */
using System;
using Drarara.Base.BusinessObjects.IFComboBuscar;
using System.Linq.Expressions;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{   /// <summary> 
    /// Documento de Venta 
    /// </summary> 
    [Serializable]
    public class FiltroDocumentoVentaBO : IFiltroDocumentoVentaBO
    {
        #region Constructores y Destructores

        /// <summary>
        /// Dates start at `DateTime.MinValue`, strings start null, `Nro_Comrpobante` starts at 0
        /// and every flag starts false.
        /// </summary>
        public FiltroDocumentoVentaBO()
        {

        }


        #endregion

		#region IFiltroBO Members
        #region IFiltroBO Members Propiedad Reflection
        public string CampoBusqueda { get; set; }

        public string ValorBusqueda { get; set; }

        public Type Entidad { get; set; }

        public int OpcionBusqueda { get; set; }

        public bool Avanzada { get; set; }

        public bool UsaOperadorLogicoAND { get; set; }
        #endregion
		
		#endregion
		
		#region IFiltroDocumentoVentaBO Members


        public bool Doc_Pendiente
        { get; set; }

        public string Tipo_Documento
        { get; set; }

        /// <summary>
        /// `Aplica_Fecha_Emis` covers both ends of this range; the registration and due-date pairs
        /// work the same way.
        /// </summary>
        public   DateTime Fecha_Emis_Desde
        { get; set; }

        public   DateTime Fecha_Emis_Hasta
        { get; set; }

        public   DateTime Fecha_Reg_Desde
        { get; set; }

        public    DateTime Fecha_Reg_Hasta
        { get; set; }

        public   DateTime Fecha_Venc_Desde
        { get; set; }

        public   DateTime Fecha_Venc_Hasta
        { get; set; }

        public string Cliente
        { get; set; }

        public string Nro_Comrpobante_Iva
        { get; set; }

        public string Nro_Control
        { get; set; }

        public string Nro_Orig
        { get; set; }

        public string Sucursal
        { get; set; }

        /// <summary>
        /// This number is a `long`, unlike the string `Nro_Comrpobante_Iva`, so its default is 0
        /// rather than null.
        /// </summary>
        public long Nro_Comrpobante
        { get; set; }

        public bool Aplica_Doc_Pendiente
        { get; set; }

        public bool Aplica_Tipo_Documento
        { get; set; }

        public bool Aplica_Fecha_Emis
        { get; set; }

        public bool Aplica_Fecha_Reg
        { get; set; }

        public bool Aplica_Fecha_Venc
        { get; set; }

        public bool Aplica_Cliente
        { get; set; }

        public bool Aplica_Nro_Comrpobante_Iva
        { get; set; }

        public bool Aplica_Nro_Control
        { get; set; }

        public bool Aplica_Nro_Orig
        { get; set; }

        public bool Aplica_Sucursal
        { get; set; }

        public bool Aplica_Nro_Comrpobante
        { get; set; }
        #endregion		
   }
}
