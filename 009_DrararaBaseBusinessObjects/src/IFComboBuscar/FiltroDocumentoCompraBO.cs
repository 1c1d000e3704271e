/*
 * Plain serializable filter for purchase documents. It holds the generic search fields, then
 * document criteria such as pending state, type, supplier, branch, several document numbers and
 * three Desde/Hasta date ranges, with one Aplica_ switch per criterion.
 */
using System;

using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects.IFComboBuscar;

namespace Drarara.Base.BusinessObjects.IFComboBuscar
{
    [Serializable()]
    
    public class FiltroDocumentoCompraBO : IFiltroDocumentoCompraBO
    {
        public FiltroDocumentoCompraBO():base()
        {

        }
        public string CampoBusqueda { get; set; }
        public string ValorBusqueda { get; set; }
        public Type Entidad { get; set; }
        public int OpcionBusqueda { get; set; }
        public bool Avanzada { get; set; }
        public bool UsaOperadorLogicoAND { get; set; }
        public bool Doc_Pendiente { get; set; }
        public string Tipo_Documento { get; set; }
        /// <summary>
        /// Each Desde/Hasta pair is independent; nothing here checks that Desde is not after Hasta.
        /// </summary>
        public DateTime Fecha_Emis_Desde { get; set; }
        public DateTime Fecha_Emis_Hasta { get; set; }
        public DateTime Fecha_Reg_Desde { get; set; }
        public DateTime Fecha_Reg_Hasta { get; set; }
        public DateTime Fecha_Venc_Desde { get; set; }
        public DateTime Fecha_Venc_Hasta { get; set; }
        public string Proveedor { get; set; }
        public string Nro_Comrpobante_Iva { get; set; }
        public string Nro_Control { get; set; }
        public string Nro_Orig { get; set; }
        public string Sucursal { get; set; }
        /// <summary>
        /// This is a long, so an unset value is 0 rather than null, unlike the string number fields
        /// above.
        /// </summary>
        public long Nro_Comrpobante { get; set; }
        /// <summary>
        /// Every Aplica_ switch starts false, and no code here ties it to its criterion; the
        /// pairing is by name only.
        /// </summary>
        public bool Aplica_Doc_Pendiente { get; set; }
        public bool Aplica_Tipo_Documento { get; set; }
        public bool Aplica_Fecha_Emis { get; set; }
        public bool Aplica_Fecha_Reg { get; set; }
        public bool Aplica_Fecha_Venc { get; set; }
        public bool Aplica_Proveedor { get; set; }
        public bool Aplica_Nro_Comrpobante_Iva { get; set; }
        public bool Aplica_Nro_Control { get; set; }
        public bool Aplica_Nro_Orig { get; set; }
        public bool Aplica_Sucursal { get; set; }
        public bool Aplica_Nro_Comrpobante { get; set; }
    }
}
