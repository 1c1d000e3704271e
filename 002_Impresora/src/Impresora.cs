/*
 * Defines the abstract contract that each fiscal printer class overrides. It covers X and Z
 * reports, invoice and return documents with their header, item and closing steps, non-fiscal
 * documents, status queries and capability flags. The shown implementations report success through
 * bool results, except CierreFacturaFinal, which returns an int. They throw NotSupportedException
 * for operations a model lacks. In EpsonPF300 and TFHKA350Star, the flag methods
 * CapacidadDevuelveRparcial, PermiteRecargoGlobal, manejaComentario and manejaComentarioFinal
 * return fixed values without contacting the printer.
 */
using System;

namespace Impresora
{
    abstract public class Impresora
    {
        public abstract string Modelo();

        public abstract string Modelo2();

        public abstract bool ReporteZ();

        public abstract bool ReporteX();

        public abstract bool EncabezadoFactura(string cliente, string rif, string direccion, string telefono, string Nfact_profit);

        public abstract bool EncabezadoDevolucion(string cliente, string rif, string direccion, string telefono, string Nfact_profit, string fechafact, string serial, string Ndevol);

        public abstract bool RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento);

        public abstract bool RenglonesDevolucion(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento);

        public abstract bool CierreFacturaParcial(decimal descuento, decimal recargo);

        /// <summary>
        /// The three ref strings carry the invoice number, serial and Z counter back to the caller.
        /// TFHKA350Star fills them from its status reply and returns the invoice number. EpsonPF300
        /// leaves them unchanged and returns 1 or 0.
        /// </summary>
        public abstract int CierreFacturaFinal(ref String fact_num, ref String serial, ref String NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto, decimal totalPagado);

        public abstract bool CierreDevolucion(ref String fact_num, ref String serial, ref String NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto);

        public abstract bool DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento);

        public abstract bool LimpiaBuffer();

        public abstract bool AnularFactura();

        public abstract bool CapacidadDevuelveRparcial();
         
        public abstract bool AbreDocumentoNOFiscal();

        public abstract bool RenglonDocumentoNOFiscal(string linea);

        /// <summary>
        /// Both implementations take a closing line, but only TFHKA350Star prints it.
        /// </summary>
        public abstract bool CierreDocumentoNOFiscal(string linea);

        public abstract string UltimoZ();

        public abstract string UltimaFactura();

        public abstract string SerialImpre();

        public abstract bool ProbarConexion();

        public abstract bool PermiteRecargoGlobal();

        public abstract bool abrirGaveta();

        public abstract bool RenglonesComentario(string linea);

        /// <summary>
        /// Returns an int flag rather than a bool: 1 in EpsonPF300, 0 in TFHKA350Star.
        /// </summary>
        public abstract int manejaComentario();

        public abstract void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string supervisor);

        public abstract bool manejaComentarioFinal();

        public abstract bool CierreDevolucionParcial(decimal descuento, decimal recargo);

        

    }

}
