/*
 * Drives a TFHKA fiscal printer by sending short text commands through a static Tfhka link bound
 * to COM1 when the type is first used. Each command is a prefix followed by zero-padded,
 * fixed-width digits: "i0n" for header lines, a tax-rate character for items, "p-" or "p+" for
 * discounts and surcharges, "201" for payment. Most methods store the SendCmd result in the shared
 * port_status field and return it, so a method that sends nothing returns whatever the previous
 * command left there. Counters and the serial come from an "S1" status upload into nombre.txt in
 * the working directory, read at fixed character offsets.
 */
using System;
using System.IO;
using TFHKADIR;

namespace Impresora
{
    public class TFHKA350Star : Impresora
    {
        /// <summary>
        /// Reused by every method for the command being built; lcadena2 and lcadena3 hold the two
        /// parts of the amount in CierreFacturaFinal.
        /// </summary>
        public string lcadena;
        public string lcadena2;
        public string lcadena3;
        /// <summary>
        /// Result of the last SendCmd or UploadReportCmd call, shared by all methods and returned
        /// by many of them.
        /// </summary>
        public bool port_status;

        /// <summary>
        /// Static and created at type initialization with "COM1", so all instances share one link
        /// and no instance can pick another port.
        /// </summary>
        public static  Tfhka Mi_Enlace = new Tfhka("COM1");

        public override string Modelo()
        {
            return "teka";
        }

        public override bool EncabezadoFactura(string cliente, string rif, string direccion, string telefono, string Nfact_profit)
        {
            // Header lines go out as separate "i0n" commands. Only the result of the last one
            // ("i06") is returned, so an earlier failure is not reported.
            lcadena = "i01Cliente: "+cliente; 
            port_status = Mi_Enlace.SendCmd(lcadena);
            lcadena = "i02C.I./R.I.F. : " + rif;
            port_status = Mi_Enlace.SendCmd(lcadena);
            
            lcadena = "i03" + direccion;
            port_status = Mi_Enlace.SendCmd(lcadena);
            lcadena = "i05Tlf: " + telefono;
            port_status = Mi_Enlace.SendCmd(lcadena);
            lcadena = "i06Número: " + Nfact_profit;
            port_status = Mi_Enlace.SendCmd(lcadena);


            return port_status;
        }
        
        public override bool ReporteZ()
        {
            // "I0Z" requests the Z report; ReporteX below sends "I0X" for the X report.
            port_status = Mi_Enlace.SendCmd("I0Z");
            return port_status;
        }

        public override bool ReporteX()
        {
            port_status = Mi_Enlace.SendCmd("I0X");
            return port_status;
        }

        public override bool RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {

            string cant_i = "00000000";
            string monto_i = "0000000000";
            Decimal cant_d = 0;
            Double monto_d = 0;

            string descuentoFormat = "0000";
            int pc_entero = 0;
            int pc_decimal = 0;
            string cantFormat = string.Empty;
            string prminFormat = string.Empty;
            // tasa must parse as a decimal or Convert.ToDecimal throws FormatException. Rates 12,
            // 8 and 22 select the prefixes "!", "\"" and "#"; any other rate, 0 included, selects
            // a space.
            decimal prmin = Convert.ToDecimal(tasa);
            if (prmin == 12)
            {
                lcadena = "!";
            }
            else if (prmin == 8)
            {
                lcadena = "\"";
            }
            else if (prmin == 22)
            {
                lcadena = "#";
            }
            else
                lcadena = " ";

            // Quantity becomes 5 integer plus 3 fractional digits and price 8 plus 2, both
            // truncated, not rounded. Example: cantidad 2.5 and precio 10.75 give "00002500" and
            // "0000001075", so a 12% item starts "!000000107500002500".
            pc_entero = Decimal.ToInt32(Decimal.Truncate(cantidad));
            pc_decimal = Decimal.ToInt32(Decimal.Truncate((cantidad - pc_entero) * 1000));
            cantFormat = string.Format("{0:00000}", pc_entero);
            cantFormat += string.Format("{0:000}", pc_decimal);
            pc_entero = Decimal.ToInt32(Decimal.Truncate(precio));
            pc_decimal = Decimal.ToInt32(Decimal.Truncate((precio - pc_entero) * 100));
            prminFormat = string.Format("{0:00000000}", pc_entero);
            prminFormat += string.Format("{0:00}", pc_decimal);
            cant_d = cantidad * 1000;
            cant_i += cant_d.ToString();
            monto_i += monto_d.ToString();
            // Padding to 37 and then cutting to 36 always yields exactly 36 characters, so every
            // item command has the same length.
            descripcion = descripcion.Trim().PadRight(37,' ');
            
            lcadena = lcadena + prminFormat + cantFormat + (descripcion.Length > 36 ? descripcion.Substring(0,36) : descripcion);
            port_status = Mi_Enlace.SendCmd(lcadena);
            if (descuento > 0)
            {
                // The discount percentage is sent after "p-" as 2 integer and 2 fractional digits:
                // 5.25 becomes "p-0525". A value of 100 or more gives three integer digits.
                pc_entero = Decimal.ToInt32(Decimal.Truncate(descuento));
                pc_decimal = Decimal.ToInt32(Decimal.Truncate((descuento - pc_entero) * 100));
                cantFormat = string.Format("{0:00}", pc_entero);
                cantFormat += string.Format("{0:00}", pc_decimal);
                descuento = descuento * 100;
                descuentoFormat = descuento.ToString();
                descuentoFormat = "0000" + descuentoFormat;

                lcadena = "p-";
                lcadena += cantFormat;

                // When a discount is sent, its result overwrites the item's result, so only the
                // discount's outcome is returned.
                port_status = Mi_Enlace.SendCmd(lcadena);
            }
            return port_status;
        }

        public override bool CierreFacturaParcial(decimal descuento, decimal recargo)
        {

            int montof = 0;
            int montoc = 0;
            string mdescuento = string.Empty;
            // When both amounts are zero, no command is sent and the previous port_status is
            // returned.
            if (descuento > 0 || recargo > 0 )
            {
                // "3" is sent first; then only the net of the two amounts goes out. Example:
                // descuento 10 and recargo 3 send "p-0700", recargo 10 and descuento 3 send
                // "p+0700", and equal amounts send "p-0000".
                lcadena = "3";
                port_status = Mi_Enlace.SendCmd(lcadena);
                if (recargo > descuento)
                {
                    lcadena = "p+";
                    recargo -= descuento;
                }
                else
                {
                    lcadena = "p-";
                    recargo = descuento - recargo;
                }

                montof = Decimal.ToInt32(Decimal.Truncate(recargo));
                montoc = Decimal.ToInt32(Decimal.Truncate((recargo - montof) * 100));
                mdescuento = string.Format("{0:00}", montof);
                mdescuento += string.Format("{0:00}", montoc);
                string descuentoFormat = "0000";
                recargo = recargo * 100;
                descuentoFormat = recargo.ToString();
                descuentoFormat = "0000" + descuentoFormat;

                lcadena += mdescuento;

                port_status = Mi_Enlace.SendCmd(lcadena);
            }
            return port_status;
        }

        public override int CierreFacturaFinal(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto, decimal totalPag)
        {
            // The payment is "201" plus 10 integer digits and 2 cent digits. Example: totalPag
            // 123.45 gives "0000000123" and "12345", whose last two characters make
            // "201000000012345"; 0.05 gives "5", padded to "05". The casts truncate toward zero.
            lcadena2 = Convert.ToString((int)totalPag).PadLeft(10, '0');
            lcadena3 = Convert.ToString((int)(totalPag * 100)).PadLeft(2, '0');
            lcadena3 = lcadena3.Substring((lcadena3.Length - 2), 2);
            lcadena = "201" + lcadena2 + lcadena3;
            
            port_status = Mi_Enlace.SendCmd(lcadena);
            // The payment's SendCmd result is overwritten by the status upload, and a failed
            // upload throws IOException.
            port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            if (!port_status)
                throw new IOException("S1 status could not be read from the printer.");
            StreamReader r = new StreamReader("nombre.txt");
            string txt = r.ReadLine();
            r.Close();

          // On the first line of the S1 reply, offset 20 holds 8 characters of invoice number,
          // offset 46 holds 4 of Z number and offset 65 holds 10 of serial. A shorter line throws
          // ArgumentOutOfRangeException, and non-digits in the invoice field make the return
          // conversion throw FormatException.
          fact_num=   txt.Substring(20, 8);
          NumZ = txt.Substring(46, 4);
          serial = txt.Substring(65, 10);
          return Convert.ToInt32(txt.Substring(20, 8));
        }

        public override bool CierreDevolucion(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto)
        {

            // A return document is closed with "3" followed by a fixed "f01" command; then the
            // counters are read back as in CierreFacturaFinal.
            lcadena = "3";
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "f01000000000000";
            port_status = Mi_Enlace.SendCmd(lcadena);


            port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            if (!port_status)
                throw new IOException("S1 status could not be read from the printer.");

            


            StreamReader r = new StreamReader("nombre.txt");
            string txt = r.ReadLine();
            r.Close();

            fact_num = txt.Substring(20, 8);
            NumZ = txt.Substring(46, 4);
            serial = txt.Substring(65, 10);


            return true;
        }
        /// <summary>
        /// Returns an empty string for any input.
        /// </summary>
        public string quita(string cadena)
        {
            return string.Empty;
        }
        
        public override string Modelo2()
        {
            
            // Sends a fixed "201" command, which by the encoding in CierreFacturaFinal is an
            // amount of 30.00. The send result is returned as the text "True" or "False".
            lcadena = "201000000003000";
            port_status = Mi_Enlace.SendCmd(lcadena);
            return port_status.ToString();
        }

        public override bool EncabezadoDevolucion(string cliente, string rif, string direccion, string telefono, string Nfact_profit, string fechafact, string serial, string Ndevol)
        {
            lcadena = "i01Cliente: " + cliente;
            port_status = Mi_Enlace.SendCmd(lcadena);
            lcadena = "i02C.I./R.I.F. : " + rif;
            port_status = Mi_Enlace.SendCmd(lcadena);
            lcadena = "i03Dirc: " + direccion;
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "i05Tlf: " + telefono;
            port_status = Mi_Enlace.SendCmd(lcadena);

            // The serial and the invoice number are trimmed before they are placed on the "i07"
            // line.
            lcadena = "i07Serial: " + serial.Trim() + " Fact: " + Nfact_profit.Trim();
            port_status = Mi_Enlace.SendCmd(lcadena);

            // fechafact needs at least 15 characters: the first 10 and the next 5 are printed, so
            // a shorter value throws ArgumentOutOfRangeException.
            lcadena = "i08Fecha/Hora: " + fechafact.Substring(0, 10) + " " + fechafact.Substring(10, 5) + " Dev: "+Ndevol.Trim();
            port_status = Mi_Enlace.SendCmd(lcadena);

            return port_status;
        }

        public override bool RenglonesDevolucion(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            string cant_i = "00000000";
            string monto_i = "0000000000";
            Decimal cant_d = 0;
            Double monto_d = 0;

            string descuentoFormat = "0000";
            int pc_entero = 0;
            int pc_decimal = 0;
            string cantFormat = string.Empty;
            string prminFormat = string.Empty;
            decimal prmin = Convert.ToDecimal(tasa);
            // Return items use "d1", "d2" and "d3" for rates 12, 8 and 22 and "d0" otherwise. The
            // same price and quantity fields as in RenglonesFactura follow.
            if (prmin == 12)
            {
                lcadena = "d1";
            }
            else if (prmin == 8)
            {
                lcadena = "d2";
            }
            else if (prmin == 22)
            {
                lcadena = "d3";
            }
            else
                lcadena = "d0";

            pc_entero = Decimal.ToInt32(Decimal.Truncate(cantidad));
            pc_decimal = Decimal.ToInt32(Decimal.Truncate((cantidad - pc_entero) * 1000));
            cantFormat = string.Format("{0:00000}", pc_entero);
            cantFormat += string.Format("{0:000}", pc_decimal);
            pc_entero = Decimal.ToInt32(Decimal.Truncate(precio));
            pc_decimal = Decimal.ToInt32(Decimal.Truncate((precio - pc_entero) * 100));
            prminFormat = string.Format("{0:00000000}", pc_entero);
            prminFormat += string.Format("{0:00}", pc_decimal);
            cant_d = cantidad * 1000;
            cant_i += cant_d.ToString();
            monto_i += monto_d.ToString();
            
            // The trimmed description is cut to 36 characters but not padded, so this command's
            // length varies.
            lcadena = lcadena + prminFormat + cantFormat + (descripcion.Trim().Length > 36 ? descripcion.Trim().Substring(0,36) : descripcion.Trim());
            
            port_status = Mi_Enlace.SendCmd(lcadena);
            if (descuento > 0)
            {
                pc_entero = Decimal.ToInt32(Decimal.Truncate(descuento));
                pc_decimal = Decimal.ToInt32(Decimal.Truncate((descuento - pc_entero) * 100));
                cantFormat = string.Format("{0:00}", pc_entero);
                cantFormat += string.Format("{0:00}", pc_decimal);
                descuento = descuento * 100;
                descuentoFormat = descuento.ToString();
                descuentoFormat = "0000" + descuentoFormat;

                lcadena = "p-";
                lcadena += cantFormat;

                port_status = Mi_Enlace.SendCmd(lcadena);
            }
            return port_status;
        }

        public override bool DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            string cant_i = "00000000";
            string monto_i = "0000000000";
            Decimal cant_d = 0;
            Double monto_d = 0;
            int pc_entero = 0;
            int pc_decimal = 0;
            string cantFormat = string.Empty;
            string prminFormat = string.Empty;
            lcadena = string.Empty;
            decimal prmin = Convert.ToDecimal(tasa);
            // Each rate maps to its own prefix character; the fallback appends the character with
            // code 160 (hex "A0") to the empty string.
            if (prmin == 12)
            {
                lcadena = "¡";
            }
            else if (prmin == 8)
            {
                lcadena = "¢";
            }
            else if (prmin == 22)
            {
                lcadena = "£";
            }
            else
                lcadena +=  (char)Convert.ToInt32("A0",16);
            // Negative quantities are made positive, so no sign reaches the command.
            if (cantidad < 0)
            {
                cantidad = cantidad * -1;
            }
            pc_entero = Decimal.ToInt32(Decimal.Truncate(cantidad));
            pc_decimal = Decimal.ToInt32(Decimal.Truncate((cantidad - pc_entero) * 1000));
            cantFormat = string.Format("{0:00000}", pc_entero);
            cantFormat += string.Format("{0:000}", pc_decimal);
            // The descuento argument is not used; the price is sent as given.
            pc_entero = Decimal.ToInt32(Decimal.Truncate(precio));
            pc_decimal = Decimal.ToInt32(Decimal.Truncate((precio - pc_entero) * 100));
            prminFormat = string.Format("{0:00000000}", pc_entero);
            prminFormat += string.Format("{0:00}", pc_decimal);
            cant_d = cantidad * 1000;
            cant_i += cant_d.ToString();
            monto_i += monto_d.ToString();




            descripcion = descripcion.Trim().PadRight(37,' ');
 
           lcadena = lcadena + prminFormat + cantFormat + (descripcion.Length > 36 ? descripcion.Substring(0,36) : descripcion);


            port_status = Mi_Enlace.SendCmd(lcadena);
            return port_status;
        }

        public override bool LimpiaBuffer()
        {
            // LimpiaBuffer sends "e", AnularFactura "7" and abrirGaveta "w", each a
            // single-character command whose result is returned.
            lcadena = "e";
            port_status = Mi_Enlace.SendCmd(lcadena);
            return port_status;
        }

        public override bool AnularFactura()
        {
            lcadena = "7";
            port_status = Mi_Enlace.SendCmd(lcadena);
            return port_status;
        }

        public override bool CapacidadDevuelveRparcial()
        {
            return false;
        }

        public override bool AbreDocumentoNOFiscal()
        {
            throw new System.NotSupportedException();
        }

        public override bool RenglonDocumentoNOFiscal(string linea)
        {
            // Non-fiscal text goes out as "800" plus the line with no length limit.
            // AbreDocumentoNOFiscal throws on this class, so lines are sent without an opening
            // call.
            lcadena = "800"+linea;
            port_status = Mi_Enlace.SendCmd(lcadena);
            return port_status;
        }

        public override bool CierreDocumentoNOFiscal(string linea)
        {
            lcadena = "810"+linea;
            port_status = Mi_Enlace.SendCmd(lcadena);
            return port_status;
        }

        public override string UltimoZ()
        {
            // Returns the 8 characters at offset 42 of the first S1 line.
            port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            if (!port_status)
                throw new IOException("S1 status could not be read from the printer.");
            StreamReader r = new StreamReader("nombre.txt");
            string txt = r.ReadLine();
            r.Close();
            return  txt.Substring(42, 8); 
            
        }

        public override string UltimaFactura()
        {
            port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            if (!port_status)
                throw new IOException("S1 status could not be read from the printer.");
            StreamReader r = new StreamReader("nombre.txt");
            string txt = r.ReadLine();
            r.Close();
            // Same offset and width (20, 8 characters) that CierreFacturaFinal reads as fact_num.
            return txt.Substring(20, 8); 
        }

        public override string SerialImpre()
        {
            port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            if (!port_status)
                throw new IOException("S1 status could not be read from the printer.");
            StreamReader r = new StreamReader("nombre.txt");
            string txt = r.ReadLine();
            r.Close();
            return txt.Substring(65, 10);
        }

        public override bool ProbarConexion()
        {
            // The connection counts as working when the S1 upload succeeds; the file it writes is
            // not read.
            bool cc = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            if(cc){return true;}
            return false;
        }
        /// <summary>
        /// Returns the first iLongitud characters, or an empty string when iLongitud exceeds the
        /// length. Example: ("ABCD", 2) gives "AB" and ("AB", 3) gives "". A negative length skips
        /// the loop and also yields an empty string.
        /// </summary>
        public string FuncionLeft(string sCadena, int iLongitud)
        {

        string sResultado= string.Empty;

        if(iLongitud > sCadena.Length)
            return string.Empty;

        for (int i=0 ; i< iLongitud ; i++)
        {   sResultado += sCadena[i].ToString() ;}

        return sResultado;
        }

        public override bool PermiteRecargoGlobal()
        {
            // Reports that global surcharges are accepted, which matches CierreFacturaParcial's
            // ability to send "p+".
            return true;
        }
        public override bool abrirGaveta()
        {
            lcadena = "w";
            return Mi_Enlace.SendCmd(lcadena);
        }

        public override bool RenglonesComentario(string linea)
        {
            throw new System.NotSupportedException();
        }

        public override int manejaComentario()
        {
            // Returns 0; RenglonesComentario throws NotSupportedException on this class.
            return 0;
        }

        public override void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string supervisor)
        {
            throw new System.NotSupportedException();
        }

        public override bool manejaComentarioFinal()
        {
            return false;
        }

        /// <summary>
        /// Uses the same "3" command and net discount or surcharge encoding as
        /// CierreFacturaParcial, so it returns the previous port_status when both amounts are zero.
        /// </summary>
        public override bool CierreDevolucionParcial(decimal descuento, decimal recargo)
        {

            int montof = 0;
            int montoc = 0;
            string mdescuento = string.Empty;
            if (descuento > 0 || recargo > 0)
            {
                lcadena = "3";
                port_status = Mi_Enlace.SendCmd(lcadena);
                if (recargo > descuento)
                {
                    lcadena = "p+";
                    recargo -= descuento;
                }
                else
                {
                    lcadena = "p-";
                    recargo = descuento - recargo;
                }

                montof = Decimal.ToInt32(Decimal.Truncate(recargo));
                montoc = Decimal.ToInt32(Decimal.Truncate((recargo - montof) * 100));
                mdescuento = string.Format("{0:00}", montof);
                mdescuento += string.Format("{0:00}", montoc);
                string descuentoFormat = "0000";
                recargo = recargo * 100;
                descuentoFormat = recargo.ToString();
                descuentoFormat = "0000" + descuentoFormat;

                lcadena += mdescuento;

                port_status = Mi_Enlace.SendCmd(lcadena);
            }

            return port_status;
        }


    }


}
