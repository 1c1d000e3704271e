/*
 * Fits the Impresora contract with only a connection test implemented: ProbarConexion calls the
 * native OpenSerialPort function in Okifprd.dll through P/Invoke. Every other override throws
 * NotSupportedException, so any printing, report, status or capability call on this class fails at
 * once. The class has no access modifier, which makes it internal to its assembly.
 */
using System;
using System.Runtime.InteropServices;

namespace Impresora
{
    class OkiDominicana : Impresora
    {

        /// <summary>
        /// Bound by entry point name. If Okifprd.dll or the entry point cannot be found, the first
        /// call throws DllNotFoundException or EntryPointNotFoundException. The C# long parameter
        /// is marshalled as a 64-bit value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Okifprd.dll", EntryPoint = "OpenSerialPort")]
        public static extern Boolean OpenSerialPort(int puerto, long velocidad);

        /// <summary>
        /// Unlike the other printer classes, even the model name is not available here and throws.
        /// </summary>
        public override string Modelo()
        {
            throw new NotSupportedException();
        }

        public override string Modelo2()
        {
            throw new NotSupportedException();
        }

        public override bool ReporteZ()
        {
            throw new NotSupportedException();
        }

        public override bool ReporteX()
        {
            throw new NotSupportedException();
        }

        public override bool EncabezadoFactura(string cliente, string rif, string direccion, string telefono, string Nfact_profit)
        {
            throw new NotSupportedException();
        }

        public override bool EncabezadoDevolucion(string cliente, string rif, string direccion, string telefono, string Nfact_profit, string fechafact, string serial, string Ndevol)
        {
            throw new NotSupportedException();
        }

        public override bool RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            throw new NotSupportedException();
        }

        public override bool RenglonesDevolucion(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            throw new NotSupportedException();
        }

        public override bool CierreFacturaParcial(decimal descuento, decimal recargo)
        {
            throw new NotSupportedException();
        }

        public override int CierreFacturaFinal(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto, decimal totalPagado)
        {
            throw new NotSupportedException();
        }

        public override bool CierreDevolucion(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto)
        {
            throw new NotSupportedException();
        }

        public override bool DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            throw new NotSupportedException();
        }

        public override bool LimpiaBuffer()
        {
            throw new NotSupportedException();
        }

        public override bool AnularFactura()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The capability flags also throw instead of returning false, so code that queries them on
        /// this class must handle NotSupportedException.
        /// </summary>
        public override bool CapacidadDevuelveRparcial()
        {
            throw new NotSupportedException();
        }

        public override bool AbreDocumentoNOFiscal()
        {
            throw new NotSupportedException();
        }

        public override bool RenglonDocumentoNOFiscal(string linea)
        {
            throw new NotSupportedException();
        }

        public override bool CierreDocumentoNOFiscal(string linea)
        {
            throw new NotSupportedException();
        }

        public override string UltimoZ()
        {
            throw new NotSupportedException();
        }

        public override string UltimaFactura()
        {
            throw new NotSupportedException();
        }

        public override string SerialImpre()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Port 1 and speed 10 are fixed arguments. The class keeps no handle, so each call opens
        /// the port again.
        /// </summary>
        public override bool ProbarConexion()
        {

            // The Boolean result of the native call is returned as is.
            return OpenSerialPort(1, 10);
        }

        public override bool PermiteRecargoGlobal()
        {
            throw new NotSupportedException();
        }

        public override bool abrirGaveta()
        {
            throw new NotSupportedException();
        }

        public override bool RenglonesComentario(string linea)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Throws instead of returning 0 or 1 as the other printer classes do.
        /// </summary>
        public override int manejaComentario()
        {
            throw new NotSupportedException();
        }

        public override void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string supervisor)
        {
            throw new NotSupportedException();
        }

        public override bool manejaComentarioFinal()
        {
            throw new NotSupportedException();
        }

        public override bool CierreDevolucionParcial(decimal descuento, decimal recargo)
        {
            throw new NotSupportedException();
        }

    }
}
