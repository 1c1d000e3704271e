/*
 * Stands in for a BEMATECH printer model without doing any I/O: no port is opened and no command
 * is sent. Every override except Modelo returns a fixed value: the printing and query steps report
 * false, 0 or an empty string, while the two partial closings and PermiteRecargoGlobal report
 * true. Callers that branch on these results see each printing step as failed, except the discount
 * closings.
 */
using System;

namespace Impresora
{
    public class BEMA21004000 : Impresora
    {        
        public override bool EncabezadoFactura(string cliente, string rif, string direccion, string telefono, string Nfact_profit)
        {

            return false;
        }
        /// <summary>
        /// Modelo is the only method here that returns a model name, BEMATECH.
        /// </summary>
        public override string Modelo()
        {
            return "BEMATECH";
        }

        /// <summary>
        /// Not an override: it returns a fixed string and can be called only through a reference
        /// typed as this class.
        /// </summary>
        public string Modelo3()
        {
            return "TEst arrecho";
        }

        public override bool ReporteX()
        {
            return false;
        }

        public override bool RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            return false;
        }


        /// <summary>
        /// Reports true without sending anything, unlike the other invoice steps here, which report
        /// false or 0.
        /// </summary>
        public override bool CierreFacturaParcial(decimal descuento, decimal recargo)
        {
            return true;
        }

        /// <summary>
        /// fact_num, serial and NumZ keep the values the caller passed in, because nothing is
        /// assigned to them before 0 is returned.
        /// </summary>
        public override Int32 CierreFacturaFinal(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems,string vuelto,decimal totalPag)
        {
            return 0;
        }

        public override bool DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            return false;
        }

        /// <summary>
        /// Capability answers: no partial return lines but a global surcharge allowed, the reverse
        /// of what the Hassar class reports.
        /// </summary>
        public override bool CapacidadDevuelveRparcial()
        {
            return false;
        }

        public override bool PermiteRecargoGlobal()
        {
            return true;
        }

        /// <summary>
        /// Returns 0 where the Hassar class returns 1.
        /// </summary>
        public override int manejaComentario()
        {
            return 0;
        }

        public override bool manejaComentarioFinal()
        {
            return false;
        }

        public override string Modelo2()
        {
            return string.Empty;
        }

        public override bool ReporteZ()
        {
            return false;
        }

        public override bool EncabezadoDevolucion(string cliente, string rif, string direccion, string telefono, string Nfact_profit, string fechafact, string serial, string Ndevol)
        {
            return false;
        }

        public override bool RenglonesDevolucion(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            return false;
        }

        /// <summary>
        /// The ref arguments stay as the caller passed them, and false is returned.
        /// </summary>
        public override bool CierreDevolucion(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto)
        {
            return false;
        }

        public override bool CierreDevolucionParcial(decimal descuento, decimal recargo)
        {
            return true;
        }

        public override bool LimpiaBuffer()
        {
            return false;
        }

        public override bool AnularFactura()
        {
            return false;
        }

        public override bool AbreDocumentoNOFiscal()
        {
            return false;
        }

        public override bool RenglonDocumentoNOFiscal(string linea)
        {
            return false;
        }

        public override bool CierreDocumentoNOFiscal(string linea)
        {
            return false;
        }

        public override string UltimoZ()
        {
            return string.Empty;
        }

        public override string UltimaFactura()
        {
            return string.Empty;
        }

        public override string SerialImpre()
        {
            return string.Empty;
        }

        /// <summary>
        /// The connection test always reports false because no port is ever opened.
        /// </summary>
        public override bool ProbarConexion()
        {
            return false;
        }

        public override bool abrirGaveta()
        {
            return false;
        }

        public override bool RenglonesComentario(string linea)
        {
            return false;
        }

        public override void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string supervisor)
        {
        }
    }
}
