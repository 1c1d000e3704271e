/*
 * Drives an Epson PF-300 fiscal printer through one static Class1 link that every instance shares.
 * Each operation calls one link method, which returns a comma-separated reply. The code treats a
 * third field (index 2) equal to "200" as success, and a reply with fewer than three fields makes
 * that index throw IndexOutOfRangeException. An invoice is opened with EncabezadoFactura, filled
 * with one RenglonesFactura call per item, optionally given a global discount by
 * CierreFacturaParcial, and finished with CierreFacturaFinal; AnularFactura cancels the open
 * document. Operations this model lacks throw NotSupportedException.
 */
using System;
using ImpresoraFiscalSS;

namespace Impresora
{
    public class EpsonPF300 : Impresora
    {
        /// <summary>
        /// Static, so the connection and its state are shared by every EpsonPF300 object in the
        /// process; each constructor opens a port on this same link.
        /// </summary>
        public static Class1 Mi_enlace = new Class1();
        /// <summary>
        /// Holds the raw reply of the last command for the methods that use the field; several
        /// methods declare a local of the same name that hides it, leaving the field unchanged.
        /// </summary>
        public string lcadena;
        /// <summary>
        /// Set only by the constructors, from the result of opening the port; later commands never
        /// update it.
        /// </summary>
        public bool port_status;

        public EpsonPF300()
        {
            // The false value is overwritten at once by the result of Abrir_Puerto.
            port_status = false;
            port_status = Mi_enlace.Abrir_Puerto("COM1");
        }

        public EpsonPF300(string puerto)
        {
            port_status = false;
            port_status = Mi_enlace.Abrir_Puerto(puerto);
        }

        public override string Modelo()
        {
            return "EPSON PF-300";
        }
        
        public override bool EncabezadoFactura(string cliente, string rif, string direccion, string telefono, string Nfact_profit)
        {
            // Only the customer name, cut to 38 characters, and the RIF, cut to 12, reach the
            // printer; direccion, telefono and Nfact_profit are not sent.
            if (cliente.Length > 38) cliente = cliente.Substring(0, 38);
            if (rif.Length > 12) rif = rif.Substring(0, 12);

           lcadena = EpsonPF300.Mi_enlace.Abrir_Fiscal("", cliente, rif, "", "", "", "");
            string[] aux = lcadena.Split(System.Convert.ToChar(","));
            // Example: a reply whose third field is "200" opens the invoice and yields true; any
            // other third field yields false.
            if (!aux[2].ToString().Equals("200")) return false;
            return true;
        }

        public override bool EncabezadoDevolucion(string cliente, string rif, string direccion, string telefono, string Nfact_profit, string fechafact, string serial, string Ndevol)
        {
            throw new System.NotSupportedException();
        }

        public override bool ReporteZ()
        {
            lcadena = Mi_enlace.Reporte_Z();
            if (!lcadena.Split(System.Convert.ToChar(","))[2].Equals("200")) return false;
            return true;
        }

        public override bool ReporteX()
        {
            // The reply is not checked, so this returns true unless the call throws.
            Mi_enlace.Reporte_X();
            return true;
        }

        public override bool RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            if (descripcion.Length > 20) descripcion = descripcion.Substring(0, 20);
            lcadena = string.Empty;
            // "M" is the item code used for sales; quantity and price are converted from decimal
            // to double for the link.
            lcadena = EpsonPF300.Mi_enlace.Item_Fiscal("M", descripcion, tasa,(double) cantidad,(double) precio);  

            if (!lcadena.Split(System.Convert.ToChar(","))[2].Equals("200")) return false;

            if (descuento != 0)
            { //Hay descuento se manda al monto de pago linea o total de la fac
                // Example: cantidad 2, precio 50 and descuento 10 give 2 * 50 * 10 / 100 = 10,
                // sent as a separate discount line after the item.
                decimal desc_monto = cantidad * precio * descuento / 100; //calculando el descuento directo para el monto

                // Cut to 14 characters, so "Desc. " plus the name stays within the 20-character
                // limit applied to the item.
                if (descripcion.Length > 14) descripcion = descripcion.Substring(0, 14);
                lcadena = EpsonPF300.Mi_enlace.Pago_Des_Cancel_Fiscal("P", "Desc. " + descripcion, tasa, (Double)desc_monto);
                if (!lcadena.Split(System.Convert.ToChar(","))[2].Equals("200")) return false;
            }

            // Returns false when the printer's reply to the item or discount command is not
            // "200".
            return true;
        }

        public override bool RenglonesDevolucion(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            throw new System.NotSupportedException();
        }

        public override bool CierreFacturaParcial(decimal descuento, decimal recargo)
        {
            if (descuento != 0)
            {
                // Sends the discount amount with code "D". The reply is not checked and recargo is
                // never sent, so the method returns true unless the call throws.
                String g = EpsonPF300.Mi_enlace.Pago_Des_Cancel_Fiscal("D", "Descuento global", "0", (Double)descuento);
            }
            return true;

        }

        public override int CierreFacturaFinal(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto, decimal totalPag)
        {
            // Each optional footer value gets its label only when it is non-empty and is then cut
            // to 50 characters; null or empty values are passed on as empty strings.
            vendedor = (String.IsNullOrEmpty(vendedor)) ? string.Empty : "Vendedor: " + vendedor;
            if (vendedor.Length > 50) vendedor = vendedor.Substring(0, 50);

            turno = (String.IsNullOrEmpty(turno)) ? string.Empty : "Turno: " + turno;
            if (turno.Length > 50) turno = turno.Substring(0, 50);

            num_fac = (!String.IsNullOrEmpty(num_fac)) ? "N" + '\xA3' + "mero : " + num_fac : string.Empty;
            if (num_fac.Length > 50) num_fac = num_fac.Substring(0, 50);

            caja = (String.IsNullOrEmpty(caja)) ? string.Empty : "Caja: " + caja;
            if (caja.Length > 50) caja = caja.Substring(0, 50);

            sucursal = (String.IsNullOrEmpty(sucursal)) ? string.Empty : "Sucursal: " + sucursal;
            if (sucursal.Length > 50) sucursal = sucursal.Substring(0, 50);

            cajero = (String.IsNullOrEmpty(cajero)) ? string.Empty : "Cajero: " + cajero;
            if (cajero.Length > 50) cajero = cajero.Substring(0, 50);

            telef = (String.IsNullOrEmpty(telef)) ? string.Empty : "Telefono: " + telef;
            if (telef.Length > 50) telef = telef.Substring(0, 50);

            direc = (!String.IsNullOrEmpty(direc)) ? "Direcci" + '\xA2' + "n : " + direc : string.Empty;
            if (direc.Length > 50) direc = direc.Substring(0, 50);

            totalItems = (String.IsNullOrEmpty(totalItems)) ? string.Empty : "Cantidad Items: " + totalItems;
            if (totalItems.Length > 50) totalItems = totalItems.Substring(0, 50);

            vuelto = (String.IsNullOrEmpty(vuelto)) ? string.Empty : "Cambio: " + vuelto;
            if (vuelto.Length > 50) vuelto = vuelto.Substring(0, 50);

            lcadena = string.Empty;
            // The ten footer values go to Cerrar_Fiscal in this order. fact_num, serial and NumZ
            // keep the values the caller passed, and tipo and totalPag are not sent.
            lcadena = EpsonPF300.Mi_enlace.Cerrar_Fiscal(totalItems, vuelto, telef, direc, vendedor, turno, num_fac, caja, sucursal, cajero);

            string[] aux = lcadena.Split(System.Convert.ToChar(","));
            // Returns 1 for a "200" reply and 0 otherwise, not a document number.
            if (aux[2].ToString().Equals("200")) return 1;
            return 0;


        }

        public override bool CierreDevolucion(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto)
        {
            throw new System.NotSupportedException();
        }

        public override bool DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            // Negative quantities are made positive. The lowercase "m" code below marks the item
            // as returned.
            if (cantidad < 0) cantidad = cantidad * -1;
            if (descripcion.Length > 39) descripcion = descripcion.Substring(0, 39);
            lcadena = string.Empty;
            // Example: precio 100 with descuento 15 gives 100 - 1500 / 100 = 85 per unit. The
            // discount is folded into the price instead of being sent on its own line as
            // RenglonesFactura does.
            decimal preciodesc = precio - ((precio * descuento) / 100);
            lcadena = EpsonPF300.Mi_enlace.Item_Fiscal("m", descripcion, tasa,(double) cantidad,(double) preciodesc);
            if (!lcadena.Split(System.Convert.ToChar(","))[2].Equals("200")) return false;
            return true;
        }

        public override bool LimpiaBuffer()
        {
            throw new System.NotSupportedException();
        }

        public override bool AnularFactura()
        {
            // Any exception from the cancel command is caught and reported as failure.
            try
            {
                // Code "C" with amount 1 cancels the open document. The reply string is not
                // checked; only an exception turns the result into false.
                EpsonPF300.Mi_enlace.Pago_Des_Cancel_Fiscal("C", "Documento cancelado", "0", 1);

            }
            catch (System.Exception)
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

        public override bool CapacidadDevuelveRparcial()
        {
            return true;
        }

        public override bool AbreDocumentoNOFiscal()
        {
            // This local hides the field, so the field keeps the reply of the previous command.
            string lcadena = EpsonPF300.Mi_enlace.Abrir_No_Fiscal();
            string[] aux = lcadena.Split(System.Convert.ToChar(","));
            if (aux[2].ToString().Equals("200")) return true;
            return false;
        }

        public override bool RenglonDocumentoNOFiscal(string linea)
        {
            // Lines longer than 80 characters are cut to 80.
            linea = linea.Length > 80 ? linea.Substring(0,80) : linea;

            string lcadena = EpsonPF300.Mi_enlace.Texto_No_Fiscal(linea);
            string[] aux = lcadena.Split(System.Convert.ToChar(","));
            if (!aux[2].ToString().Equals("200")) return false;
            return true;
        }

        public override bool CierreDocumentoNOFiscal(string linea)
        {
            // The linea argument is not sent; only the close command goes out.
            string lcadena = EpsonPF300.Mi_enlace.Cerrar_No_Fiscal();
            string[] aux = lcadena.Split(System.Convert.ToChar(","));
            if (aux[2].ToString().Equals("200")) return true;
            return false;
        }

        public override string UltimoZ()
        {
            // In the Status_IF("N") reply, field 9 is returned as the last Z number here and field
            // 7 as the last invoice in UltimaFactura. Both return an empty string unless the reply
            // is "200".
            string lcadena = EpsonPF300.Mi_enlace.Status_IF("N");
            string[] aux = lcadena.Split(System.Convert.ToChar(","));

            if (aux[2].ToString().Equals("200")) return aux[9].ToString();
            return string.Empty;
        }

        public override string UltimaFactura()
        {
            string lcadena = EpsonPF300.Mi_enlace.Status_IF("N");
            string[] aux = lcadena.Split(System.Convert.ToChar(","));

            if (aux[2].ToString().Equals("200")) return aux[7].ToString();
            return string.Empty;
        }

        public override string SerialImpre()
        {
            // Field 6 of the serial_IF reply is the serial; an empty string is returned for any
            // other status.
            string lcadena = EpsonPF300.Mi_enlace.serial_IF();
            string[] aux = lcadena.Split(System.Convert.ToChar(","));

            if (aux[2].ToString().Equals("200")) return aux[6].ToString();
            return string.Empty;
        }

        public override bool ProbarConexion()
        {
            // A "200" status reply counts as a working connection; the port is not reopened.
            string lcadena = EpsonPF300.Mi_enlace.Status_IF("N");
            string[] aux = lcadena.Split(System.Convert.ToChar(","));
            if (aux[2].ToString().Equals("200")) 
                return true;
            return false; 
        }

        public override bool PermiteRecargoGlobal()
        {
            return false;
        }
        public override bool abrirGaveta()
        {
            // No drawer command is sent; the result is always true.
            return true;
        }

        public override bool RenglonesComentario(string linea)
        {
            string[] aux;
            int i=0;
            // Text is capped at 200 characters and sent as fiscal text in chunks of up to 50.
            // Example: a 120-character line goes out as characters 0-49, 50-99 and 100-119,
            // because lc reaches 0, 50 and 100 and i holds each chunk's start. An empty line sends
            // nothing and returns true.
            if (linea.Length > 200) linea = linea.Substring(0, 200);
            for (int lc = 0; lc < linea.Length ; lc ++)
            {
                if (lc % 50 == 0)
                {
                    string lcadena;
                    string prueba = linea.Substring(i, (linea.Length - lc) >= 50 ? 50 : (linea.Length - lc));
                    lcadena = EpsonPF300.Mi_enlace.Texto_Fiscal(prueba);
                    aux = lcadena.Split(System.Convert.ToChar(","));
                    // The first chunk that does not get a "200" reply ends the method; chunks
                    // already sent stay printed.
                    if (!aux[2].ToString().Equals("200")) return false;
                    i = lc + 50;
                }
  
            }

            return true;
        }

        public override int manejaComentario()
        {
            // Returns 1, while TFHKA350Star returns 0 and throws from RenglonesComentario.
            return 1;
        }

        public override void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string supervisor)
        {
            throw new System.NotSupportedException();
        }

        public override bool manejaComentarioFinal()
        {
            // Returns false, matching imprimeComentarioFinal, which throws NotSupportedException
            // here.
            return false;
        }

        public override bool CierreDevolucionParcial(decimal descuento, decimal recargo)
        {
            throw new System.NotSupportedException();
        }
    }
}
