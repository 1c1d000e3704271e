/*
 * Adapts the generic printer interface to a fiscal printer reached through the one static
 * ImpresoraFiscalSS.Class1 link, turning each high-level request into one or more calls on it.
 * Every reply comes back as a comma-separated string, and a call counts as successful only when
 * its third field (index 2) is "200"; some status queries also read later fields. A sale or return
 * is built by an opening call (Abrir_Fiscal), then item and discount calls (Item_Fiscal,
 * Pago_Des_Cancel_Fiscal), then a closing call (Cerrar_Fiscal) that prints up to ten labelled
 * footer lines. Non-fiscal documents follow the same open, text, close pattern with their own
 * calls. Text is cut to fixed lengths before sending, and the raw reply of the last call is kept
 * in lcadena.
 */
using System;

namespace Impresora
{
    public class EpsonPF220:Impresora  
    {
        /// <summary>
        /// Raw reply of the most recent printer call that stores it here; it is overwritten by each
        /// such call.
        /// </summary>
        public string lcadena;
        /// <summary>
        /// Static, so every instance of this class shares the same link object and whatever port it
        /// last opened.
        /// </summary>
        public static ImpresoraFiscalSS.Class1 Mi_enlace = new ImpresoraFiscalSS.Class1();
        /// <summary>
        /// Result of opening the port in the constructor; it is only stored, and methods in this
        /// class do not check it before sending.
        /// </summary>
        public bool port_status;

        #region EPSON Metodos Agregados
        /// <summary>
        /// With no argument the port opened is "COM1".
        /// </summary>
        public EpsonPF220()
        {
            port_status = false;
            port_status = Mi_enlace.Abrir_Puerto("COM1");
        }

        public EpsonPF220(string puerto)
        {
            port_status = false;
            port_status = Mi_enlace.Abrir_Puerto(puerto);
        }
        #endregion

        public override string Modelo()
        {
            return "EPSON PF-220";
        }

        /// <summary>
        /// Prints only cliente and rif in the opening call; direccion, telefono and Nfact_profit
        /// are not sent. Both cliente and rif must be non-null, since their Length is read.
        /// </summary>
        public override bool EncabezadoFactura(string cliente, string rif, string direccion, string telefono, string Nfact_profit)
        {
            // The client name is cut to 38 characters before sending, e.g. a 45-character name
            // keeps its first 38.
            if (cliente.Length > 38)
            {
                cliente = cliente.Substring(0, 38);
            }

            if (rif.Length > 12)
            {
                rif = rif.Substring(0, 12);
            }

            lcadena = Mi_enlace.Abrir_Fiscal(string.Empty, cliente, rif, string.Empty, string.Empty, string.Empty, string.Empty);
            // A reply with fewer than three comma-separated fields makes elementos[2] throw
            // IndexOutOfRangeException rather than return false; this holds for every reply check
            // in this class.
            string[] elementos = lcadena.Split(Convert.ToChar(","));
            if (!elementos[2].ToString().Equals("200"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens a return document: the "D" flag plus the original invoice number, printer serial
        /// and invoice date are passed where a sale sends empty strings.
        /// </summary>
        public override bool EncabezadoDevolucion(string cliente, string rif, string direccion, string telefono, string Nfact_profit, string fechafact, string serial, string Ndevol)
        {
            if (cliente.Length > 38)
            {
                cliente = cliente.Substring(0, 38);
            }

            if (rif.Length > 12)
            {
                rif = rif.Substring(0, 12);
            }

            lcadena = Mi_enlace.Abrir_Fiscal("D", cliente, rif,
                                            Nfact_profit, serial, fechafact, string.Empty);
            string[] elementos = lcadena.Split(Convert.ToChar(","));
            if (!elementos[2].ToString().Equals("200"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unlike most methods this indexes the split reply directly without storing the array.
        /// </summary>
        public override bool ReporteZ()
        {
            // Only a 200 status in the printer's reply counts as success.
            lcadena = Mi_enlace.Reporte_Z();
            if (!lcadena.Split(Convert.ToChar(","))[2].Equals("200"))
            {
                return false;
            }
            return true;
        }

        public override bool ReporteX()
        {
            // The reply is discarded, so this reports true whatever the printer answers.
            Mi_enlace.Reporte_X();
            return true;
        }

        /// <summary>
        /// Sends one item line, then, if a percentage discount is given, a second call subtracting
        /// that discount for the same tax rate; returning false after the first call leaves the
        /// item already printed.
        /// </summary>
        public override bool RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            if (descripcion.Length > 20)
            {
                descripcion = descripcion.Substring(0, 20);
            }

            lcadena = string.Empty;
            // Quantity and price are converted from decimal to double for the link.
            lcadena = Mi_enlace.Item_Fiscal("M", descripcion, tasa, Convert.ToDouble(cantidad), Convert.ToDouble(precio));
            if (!lcadena.Split(Convert.ToChar(","))[2].Equals("200"))
            {
                return false;
            }

            if (descuento != 0)
            {
                // Discount amount is the percentage of the line total, e.g. 2 units at 50 with 10
                // gives 2*50*10/100 = 10.
                decimal montoDescuento = ((cantidad * precio) * descuento) / 100;

                // The description is cut again to 14 so that "Desc. " (6 characters) plus it stays
                // within 20.
                if (descripcion.Length > 14)
                {
                    descripcion = descripcion.Substring(0, 14);
                }

                lcadena = Mi_enlace.Pago_Des_Cancel_Fiscal("P", "Desc. " + descripcion, tasa, Convert.ToDouble(montoDescuento));
                if (!lcadena.Split(Convert.ToChar(","))[2].Equals("200"))
                {
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// Same sequence and limits as RenglonesFactura, applied to lines of a return document
        /// opened by EncabezadoDevolucion.
        /// </summary>
        public override bool RenglonesDevolucion(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            if (descripcion.Length > 20)
            {
                descripcion = descripcion.Substring(0, 20);
            }

            lcadena = string.Empty;
            lcadena = Mi_enlace.Item_Fiscal("M", descripcion, tasa, Convert.ToDouble(cantidad), Convert.ToDouble(precio));
            if (!lcadena.Split(Convert.ToChar(","))[2].Equals("200"))
            {
                return false;
            }

            if (descuento != 0)
            {
                decimal montoDescuento = ((cantidad * precio) * descuento) / 100;

                if (descripcion.Length > 14)
                {
                    descripcion = descripcion.Substring(0, 14);
                }

                lcadena = Mi_enlace.Pago_Des_Cancel_Fiscal("P", "Desc. " + descripcion, tasa, Convert.ToDouble(montoDescuento));
                if (!lcadena.Split(Convert.ToChar(","))[2].Equals("200"))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sends a global discount only when it is non-zero; recargo is not used and the reply is
        /// not checked, so this always returns true.
        /// </summary>
        public override bool CierreFacturaParcial(decimal descuento, decimal recargo)
        {
            if (descuento != 0)
            {
                Mi_enlace.Pago_Des_Cancel_Fiscal("D", "Descuento global", "0", Convert.ToDouble(descuento));
            }

            return true;
        }

        /// <summary>
        /// Builds each footer line as a label plus value, leaves it empty when the value is null or
        /// empty, and cuts it to 20 characters after adding the label, so the label uses part of
        /// the limit. Returns 1 when the close reply is "200", otherwise 0.
        /// </summary>
        public override int CierreFacturaFinal(ref string fact_num, ref string serial, ref string NumZ, int tipo,
            string telef, string direc,
            string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto,decimal totalPag)
        {
            vendedor = string.IsNullOrEmpty(vendedor)
                ? string.Empty
                : "Vendedor: " + vendedor;
            // "Vendedor: " takes 10 characters, so only the first 10 of the seller name survive
            // the cut.
            if (vendedor.Length > 20)
            {
                vendedor = vendedor.Substring(0, 20);
            }

            turno = string.IsNullOrEmpty(turno)
                ? string.Empty
                : "Turno: " + turno;
            if (turno.Length > 20)
            {
                turno = turno.Substring(0, 20);
            }

            num_fac = !string.IsNullOrEmpty(num_fac)
                ? "N£mero : " + num_fac
                : string.Empty;
            if (num_fac.Length > 20)
            {
                num_fac = num_fac.Substring(0, 20);
            }

            caja = string.IsNullOrEmpty(caja)
                ? string.Empty
                : "Caja: " + caja;
            if (caja.Length > 20)
            {
                caja = caja.Substring(0, 20);
            }

            sucursal = string.IsNullOrEmpty(sucursal)
                ? string.Empty
                : "Sucursal: " + sucursal;
            if (sucursal.Length > 20)
            {
                sucursal = sucursal.Substring(0, 20);
            }

            cajero = string.IsNullOrEmpty(cajero)
                ? string.Empty
                : "Cajero: " + cajero;
            if (cajero.Length > 20)
            {
                cajero = cajero.Substring(0, 20);
            }

            telef = string.IsNullOrEmpty(telef)
                ? string.Empty
                : "Telefono: " + telef;
            if (telef.Length > 20)
            {
                telef = telef.Substring(0, 20);
            }

            direc = !string.IsNullOrEmpty(direc)
                ? "Direcci¢n : " + direc
                : string.Empty;
            if (direc.Length > 20)
            {
                direc = direc.Substring(0, 20);
            }

            // "Cantidad Items: " is 16 characters, leaving room for just 4 characters of the
            // count.
            totalItems = string.IsNullOrEmpty(totalItems)
                ? string.Empty
                : "Cantidad Items: " + totalItems;
            if (totalItems.Length > 20)
            {
                totalItems = totalItems.Substring(0, 20);
            }

            vuelto = string.IsNullOrEmpty(vuelto)
                ? string.Empty
                : "Cambio: " + vuelto;
            if (vuelto.Length > 20)
            {
                vuelto = vuelto.Substring(0, 20);
            }

            lcadena = string.Empty;
            // The argument order here differs from the parameter order: totalItems and vuelto come
            // first, then telef and direc, then the rest.
            lcadena = Mi_enlace.Cerrar_Fiscal(totalItems, vuelto, telef, direc, vendedor, turno, num_fac, caja, sucursal, cajero);

            string[] elementos = lcadena.Split(Convert.ToChar(","));
            if (elementos[2].ToString().Equals("200"))
            {
                return 1;
            }

            return 0;
            
        }

        /// <summary>
        /// Same footer formatting and close call as CierreFacturaFinal, but reports the result as a
        /// bool.
        /// </summary>
        public override bool CierreDevolucion(ref string fact_num, ref string serial, ref string NumZ, int tipo,
            string telef, string direc,
            string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems,
            string vuelto)
        {
            
            vendedor = string.IsNullOrEmpty(vendedor)
                ? string.Empty
                : "Vendedor: " + vendedor;
            if (vendedor.Length > 20)
            {
                vendedor = vendedor.Substring(0, 20);
            }

            turno = string.IsNullOrEmpty(turno)
                ? string.Empty
                : "Turno: " + turno;
            if (turno.Length > 20)
            {
                turno = turno.Substring(0, 20);
            }

            num_fac = !string.IsNullOrEmpty(num_fac)
                ? "N£mero : " + num_fac
                : string.Empty;
            if (num_fac.Length > 20)
            {
                num_fac = num_fac.Substring(0, 20);
            }

            caja = string.IsNullOrEmpty(caja)
                ? string.Empty
                : "Caja: " + caja;
            if (caja.Length > 20)
            {
                caja = caja.Substring(0, 20);
            }

            sucursal = string.IsNullOrEmpty(sucursal)
                ? string.Empty
                : "Sucursal: " + sucursal;
            if (sucursal.Length > 20)
            {
                sucursal = sucursal.Substring(0, 20);
            }

            cajero = string.IsNullOrEmpty(cajero)
                ? string.Empty
                : "Cajero: " + cajero;
            if (cajero.Length > 20)
            {
                cajero = cajero.Substring(0, 20);
            }

            telef = string.IsNullOrEmpty(telef)
                ? string.Empty
                : "Telefono: " + telef;
            if (telef.Length > 20)
            {
                telef = telef.Substring(0, 20);
            }

            direc = !string.IsNullOrEmpty(direc)
                ? "Direcci¢n : " + direc
                : string.Empty;
            if (direc.Length > 20)
            {
                direc = direc.Substring(0, 20);
            }

            totalItems = string.IsNullOrEmpty(totalItems)
                ? string.Empty
                : "Cantidad Items: " + totalItems;
            if (totalItems.Length > 20)
            {
                totalItems = totalItems.Substring(0, 20);
            }

            vuelto = string.IsNullOrEmpty(vuelto)
                ? string.Empty
                : "Cambio: " + vuelto;
            if (vuelto.Length > 20)
            {
                vuelto = vuelto.Substring(0, 20);
            }

            lcadena = string.Empty;
            lcadena = Mi_enlace.Cerrar_Fiscal(totalItems, vuelto, telef, direc, vendedor, turno, num_fac, caja, sucursal, cajero);

            string[] elementos = lcadena.Split(Convert.ToChar(","));
            if (elementos[2].ToString().Equals("200"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Prints a returned item as one line at the discounted unit price instead of adding a
        /// separate discount call.
        /// </summary>
        public override bool DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            // Negative quantities are made positive, e.g. -3 becomes 3.
            if (cantidad < 0)
            {
                cantidad = cantidad * (-1);
            }

            if (descripcion.Length > 20)
            {
                descripcion = descripcion.Substring(0, 20);
            }

            lcadena = string.Empty;

            // Unit price after the percentage discount, e.g. price 50 with 10 gives 50 - 5 = 45.
            decimal negativo = precio - (precio * descuento / 100);
            // Uses the lowercase "m" flag where the sale item lines use "M".
            lcadena = Mi_enlace.Item_Fiscal("m", descripcion, tasa, Convert.ToDouble(cantidad), Convert.ToDouble(negativo));
            if (!lcadena.Split(Convert.ToChar(","))[2].Equals("200"))
            {
                return false;
            }
            return true;
        }

        //anular factura cancelandola por completo
        public override bool AnularFactura()
        {
            // Sends the "C" flag with a fixed text, rate "0" and amount 1; success depends only on
            // the "200" status.
            string respuesta = Mi_enlace.Pago_Des_Cancel_Fiscal("C", "Documento cancelado", "0",1);

            string[] elementos = respuesta.Split(Convert.ToChar(","));
            if (!elementos[2].ToString().Equals("200"))
            {
                return false;
            }

            return true;
        }

        public void otrometodo()
        {
        }

        public override string Modelo2()
        {
            return string.Empty;
        }

        /// <summary>
        /// Capability flag: partial returns are supported by this printer class.
        /// </summary>
        public override bool CapacidadDevuelveRparcial()
        {
            return true;
        }

        /// <summary>
        /// Reads field index 9 of the "N" status reply; returns an empty string when the status is
        /// not "200".
        /// </summary>
        public override string UltimoZ()
        {
            string respuesta = Mi_enlace.Status_IF("N");
            string[] elementos = respuesta.Split(Convert.ToChar(","));
            if (elementos[2].ToString().Equals("200"))
            {
                return elementos[9].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses the same "N" status query as UltimoZ but reads field index 7.
        /// </summary>
        public override string UltimaFactura()
        {
            string respuesta = Mi_enlace.Status_IF("N");
            string[] elementos = respuesta.Split(Convert.ToChar(","));
            if (elementos[2].ToString().Equals("200"))
            {
                return elementos[7].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// The serial comes from field index 6 of the serial_IF reply.
        /// </summary>
        public override string SerialImpre()
        {
            string respuesta = Mi_enlace.serial_IF();
            string[] elementos = respuesta.Split(Convert.ToChar(","));
            if (elementos[2].ToString().Equals("200"))
            {
                return elementos[6].ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// A successful "N" status query is the only connectivity test; this neither reopens the
        /// port nor reads port_status.
        /// </summary>
        public override bool ProbarConexion()
        {
            string respuesta = Mi_enlace.Status_IF("N");
            string[] elementos = respuesta.Split(Convert.ToChar(","));
            if (elementos[2].ToString().Equals("200"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Capability flag: global surcharge is reported as unavailable, matching
        /// CierreFacturaParcial ignoring recargo.
        /// </summary>
        public override bool PermiteRecargoGlobal()
        {
            return false;
        }

        public override bool abrirGaveta()
        {
            string respuesta = Mi_enlace.Abrir_Gaveta1();

            string[] elementos = respuesta.Split(Convert.ToChar(","));
            if (!elementos[2].ToString().Equals("200"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prints a comment of up to 80 characters as separate Texto_Fiscal calls of at most 20
        /// characters each, stopping at the first failed reply.
        /// </summary>
        public override bool RenglonesComentario(string linea)
        {
            int posicion = 0;

            if (linea.Length > 80)
            {
                linea = linea.Substring(0, 80);
            }

            int longitud = linea.Length;
            string linea2;
            string cadenaCorta;

            // A chunk is sent only when x is a multiple of 20, so a 45-character line sends chunks
            // at 0 (20 chars), 20 (20 chars) and 40 (5 chars); an empty line sends nothing and
            // returns true.
            for (int x = 0; x < longitud; x++)
            {
                if ((x % 20) == 0)
                {
                    cadenaCorta = string.Empty;
                    // The chunk length is 20 or whatever remains after x, and posicion always
                    // equals x at this point because it advances by 20 in step with x.
                    cadenaCorta = linea.Substring(posicion, (linea.Length - x) >= 20 ? 20 : (linea.Length - x));
                    linea2 = Mi_enlace.Texto_Fiscal(cadenaCorta);
                    string[] elementos2 = linea2.Split(Convert.ToChar(","));
                     if (!elementos2[2].ToString().Equals("200"))
                    { 
                      return false;
                    }

                    posicion = x + 20;

                }
            }

            return true;
        }

        /// <summary>
        /// Capability value reported to callers about comment handling; only the value 1 is
        /// returned here.
        /// </summary>
        public override int manejaComentario()
        {
            return 1;
        }

        /// <summary>
        /// Capability flag: a final comment block is not handled, and imprimeComentarioFinal throws
        /// accordingly.
        /// </summary>
        public override bool manejaComentarioFinal()
        {
            return false;
        }

        /// <summary>
        /// Same behaviour as CierreFacturaParcial for return documents: a non-zero discount is sent
        /// as "D", recargo is ignored and the result is always true.
        /// </summary>
        public override bool CierreDevolucionParcial(decimal descuento, decimal recargo)
        {
            if (descuento != 0)
            {
                Mi_enlace.Pago_Des_Cancel_Fiscal("D", "Descuento global", "0", Convert.ToDouble(descuento));
            }

            return true;
        }

        /// <summary>
        /// Not implemented for this printer; any call throws NotSupportedException.
        /// </summary>
        public override bool LimpiaBuffer()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Opens a non-fiscal document; lines then go through RenglonDocumentoNOFiscal and it is
        /// closed by CierreDocumentoNOFiscal.
        /// </summary>
        public override bool AbreDocumentoNOFiscal()
        {
            string respuesta = Mi_enlace.Abrir_No_Fiscal();
            string[] elementos = respuesta.Split(Convert.ToChar(","));
            return elementos[2].ToString().Equals("200");
        }

        /// <summary>
        /// Unlike RenglonesComentario, the line is cut to 80 characters and sent in one call rather
        /// than split into 20-character pieces.
        /// </summary>
        public override bool RenglonDocumentoNOFiscal(string linea)
        {
            if (linea.Length > 80)
            {
                linea = linea.Substring(0, 80);
            }

            string respuesta = Mi_enlace.Texto_No_Fiscal(linea);
            string[] elementos = respuesta.Split(Convert.ToChar(","));
            return elementos[2].ToString().Equals("200");
        }

        /// <summary>
        /// The linea argument is not printed; only the close command is sent.
        /// </summary>
        public override bool CierreDocumentoNOFiscal(string linea)
        {
            string respuesta = Mi_enlace.Cerrar_No_Fiscal();
            string[] elementos = respuesta.Split(Convert.ToChar(","));
            return elementos[2].ToString().Equals("200");
        }

        /// <summary>
        /// Not implemented for this printer; manejaComentarioFinal returning false tells callers
        /// not to use it.
        /// </summary>
        public override void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string supervisor)
        {
            throw new System.NotSupportedException();
        }
    }
}
