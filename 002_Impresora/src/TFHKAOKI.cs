/*
 * Drives a fiscal printer as the "teka" model of Impresora through a single TFHKADIR Tfhka object
 * bound to COM1. Each operation builds a command in lcadena and sends it with Mi_Enlace.SendCmd;
 * the resulting bool is kept in port_status and returned. Status queries upload "S1" into
 * nombre.txt and cut fixed column ranges from its first line. No method here opens or closes the
 * port itself. A sale flows through the header, item lines, the partial close, then
 * CierreFacturaFinal.
 */
using System;
using System.IO;
using TFHKADIR;

namespace Impresora
{
    public class TFHKAOKI : Impresora
    {
        /// <summary>
        /// Static, so every instance of the class shares this one link, and it is created once per
        /// process.
        /// </summary>
        public static Tfhka Mi_Enlace = new Tfhka("COM1");
        public string lcadena;
        /// <summary>
        /// Holds the result of the latest command. Methods that send several commands return only
        /// the last result.
        /// </summary>
        public bool port_status = false;
        
        public override string Modelo()
        {
            return "teka";
        }

        /// <summary>
        /// Sends the customer header lines. The address follows "i03" with no label and no
        /// truncation, and no "i04" line is sent.
        /// </summary>
        public override Boolean EncabezadoFactura(string cliente, string rif, string direccion, string telefono, string Nfact_profit)
        {
            //datos de el cliente
            lcadena = "i01Cliente: " + cliente;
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

        public override Boolean ReporteZ()
        {
            port_status = Mi_Enlace.SendCmd("I0Z");
            return port_status;
        }

        public override Boolean ReporteX()
        {
            port_status = Mi_Enlace.SendCmd("I0X");
            return port_status;
        }

        public override Boolean RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            string lCant = "00000000";
            string lPrec = "0000000000";
            double prec2 = 0;
            string carac = "0000";
            int enteros = 0, decimales = 0;
            string cant = string.Empty;
            string prec = string.Empty;

            // The rate is parsed under the current culture and then compared numerically. Text
            // that is not numeric throws FormatException.
            decimal dTasa = System.Convert.ToDecimal(tasa); 
            if (dTasa == 12)
            {
                lcadena = "!";
            }
            else if (dTasa == 8)
            {
                lcadena = "\"";
            }
            else if (dTasa == 22)
            {
                lcadena = "#";
            }
            else
            {
                lcadena = " ";
            }

            enteros = System.Convert.ToInt32(decimal.Truncate(cantidad));
            decimales = System.Convert.ToInt32(decimal.Truncate((cantidad - enteros) * 1000));
            cant = String.Format("{0:00000}", enteros);
            cant += String.Format("{0:000}", decimales);
            enteros = System.Convert.ToInt32(decimal.Truncate(precio));
            decimales = System.Convert.ToInt32(decimal.Truncate((precio - enteros) * 100));
            // The price uses 7 integer digits and 2 decimals, and a "0" is inserted before the
            // quantity. For example, price 12.5 and quantity 2 give "000001250" + "0" +
            // "00002000". The description may be up to 120 characters.
            prec = String.Format("{0:0000000}", enteros);
            prec += String.Format("{0:00}", decimales);
            decimal cant2 = decimal.Multiply(cantidad, 1000);
            lCant = lCant + cant2.ToString();
            lPrec = lPrec + prec2.ToString();
            lcadena = lcadena + prec + "0" + cant + (descripcion.Trim().Length > 120 ? descripcion.Trim().Substring(0, 120) : descripcion.Trim());

            port_status = Mi_Enlace.SendCmd(lcadena);

            // A discount is sent after the item in the four-digit "p-" form. For example, 5.75
            // gives "p-0575".
            if (descuento > 0)
            {
                enteros = System.Convert.ToInt32(decimal.Truncate(descuento));
                decimales = System.Convert.ToInt32(decimal.Truncate((descuento - enteros) * 100));
                cant = String.Format("{0:00}", enteros);
                cant += String.Format("{0:00}", decimales);
                descuento = decimal.Multiply(descuento, 100);
                carac = descuento.ToString();
                carac = "0000"+ carac;
                lcadena = "p-";
                lcadena += cant;

                port_status = Mi_Enlace.SendCmd(lcadena);
            }
            return port_status;
        }

        public override Boolean CierreFacturaParcial(decimal descuento, decimal recargo)
        {
            int enteros = 0, decimales = 0;
            string prec = string.Empty;

            // When both amounts are 0 or less, nothing is sent and port_status is returned
            // unchanged from whatever command ran before.
            if (descuento > 0 || recargo > 0)
            {
                lcadena = "3";
                port_status = Mi_Enlace.SendCmd(lcadena);

                if (recargo > descuento)
                {
                    lcadena = "p+";
                    recargo = recargo - descuento;
                }
                else
                {
                    lcadena = "p-";
                    recargo = descuento - recargo;
                }

                enteros = System.Convert.ToInt32(decimal.Truncate(recargo));
                decimales = System.Convert.ToInt32(decimal.Truncate((recargo - enteros) * 100));
                prec = String.Format("{0:00}", enteros);
                prec += String.Format("{0:00}", decimales);

                String prec2 = "0000";
                recargo = decimal.Multiply(recargo, 100);
                prec2 = recargo.ToString();
                prec2 = "0000" + prec2;
                lcadena = lcadena + prec;

                port_status = Mi_Enlace.SendCmd(lcadena);
            }
            return port_status;
        }

        /// <summary>
        /// Sends "3", then the payment "f01000000000000", then uploads status. The invoice is read
        /// from columns 20–27 and the serial from columns 65–74 of line 1. NumZ is not set. Returns
        /// 0 when the printer rejects the payment, else 1.
        /// </summary>
        public override int CierreFacturaFinal(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto, decimal totalPag)
        {
            lcadena = "3";
            // The result of "3" is overwritten by the payment command's result, so only the
            // payment's result is checked.
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "f01000000000000";
            port_status = Mi_Enlace.SendCmd(lcadena);
            if (!port_status) return 0;

            port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            if (!port_status)
                throw new IOException("S1 status could not be read from the printer.");
            StreamReader reader = new StreamReader("nombre.txt");
            string linea = null;

            // Only the first line is read, and tipo is not consulted. A line shorter than 75
            // characters makes Substring throw, and an empty file gives a null line.
            linea = reader.ReadLine();
            reader.Close();

            fact_num = linea.Substring(20, 8);
            serial = linea.Substring(65, 10);

            return 1;
        }

        /// <summary>
        /// Returns an empty string for any input.
        /// </summary>
        public string quita(string cadena)
        {
            return String.Empty;
        }

       
        /// <summary>
        /// Sends "201000000003000" and returns the bool result as text, "True" or "False".
        /// </summary>
        public override String Modelo2()
        {
            lcadena = "201000000003000";

            port_status = Mi_Enlace.SendCmd(lcadena);

            return port_status.ToString();
        }

        /// <summary>
        /// Sends the same return header lines as the BMC CAMEL version, through the shared link.
        /// </summary>
        public override Boolean EncabezadoDevolucion(string cliente, string rif, string direccion, string telefono, string Nfact_profit, string fechafact, string serial, string Ndevol)
        {
            //datos de el cliente
            lcadena = "i01Cliente: " + cliente;
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "i02C.I./R.I.F. : " + rif;
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "i03Dirc: " + direccion;
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "i04Dirc: Edificio 3 Piso 1";
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "i05Tlf: " + telefono;
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "i06Número: " + Nfact_profit;
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "i07Serial: " + serial.Trim() + " Fact: " + Nfact_profit.Trim();
            port_status = Mi_Enlace.SendCmd(lcadena);

            lcadena = "i08Fecha/Hora: " + fechafact + " Dev: " + Ndevol.Trim();
            port_status = Mi_Enlace.SendCmd(lcadena);

            return port_status;
        }

        /// <summary>
        /// The layout matches the invoice line here, including the inserted "0", but it uses a "d"
        /// prefix and cuts the description to 36 characters instead of 120.
        /// </summary>
        public override Boolean RenglonesDevolucion(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            string lCant = "0000000000";
            string lPrec = "00000000";
            string carac = "0000";
            int cant2 = 0;
            double prec2 = 0;
            int enteros = 0, decimales = 0;
            string prec = string.Empty;

            switch (tasa)
            {
                case "12,00":
                    lcadena = "d1";
                    break;
                case "8,00":
                    lcadena = "d2";
                    break;
                case "22,00":
                    lcadena = "d3";
                    break;
                default:
                    lcadena = "d0";
                    break;
            }




            enteros = System.Convert.ToInt32(decimal.Truncate(cantidad));
            decimales = System.Convert.ToInt32(decimal.Truncate((cantidad - enteros) * 1000));
            String cant = String.Format("{0:00000}", enteros);
            cant += String.Format("{0:000}", decimales);
            enteros = System.Convert.ToInt32(decimal.Truncate(precio));
            decimales = System.Convert.ToInt32(decimal.Truncate((precio - enteros) * 100));
            prec = String.Format("{0:0000000}", enteros);
            prec += String.Format("{0:00}", decimales);
            lCant = lCant + cant2.ToString();
            lPrec = lPrec + prec2.ToString();
            // The price, then the quantity, laid out as in the invoice line.
            lcadena = lcadena + prec + "0" + cant + (descripcion.Trim().Length > 36 ? descripcion.Trim().Substring(0, 36) : descripcion.Trim());

            port_status = Mi_Enlace.SendCmd(lcadena);

            if (descuento > 0)
            {
                enteros = System.Convert.ToInt32(decimal.Truncate(descuento));
                decimales = System.Convert.ToInt32(decimal.Truncate((descuento - enteros) * 100));
                prec = String.Format("{0:00}", enteros);
                prec += String.Format("{0:00}", decimales);
                descuento = decimal.Multiply(descuento, 100);
                carac = descuento.ToString();
                carac = "0000" + carac;

                lcadena = "p-";
                lcadena += prec;

                port_status = Mi_Enlace.SendCmd(lcadena);
            }

            return port_status;
        }

        /// <summary>
        /// Unlike the BMC CAMEL version, this sends no discount. A rate other than 12, 8 or 22 gets
        /// the character with code 160, built from the hex text "A0".
        /// </summary>
        public override Boolean DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            string lCant = "0000000000";
            string lPrec = "00000000";
            int cant2 = 0;
            double prec2 = 0;
            int enteros = 0, decimales = 0;
            string prec = string.Empty;

            lcadena = string.Empty;
            if (cantidad < 0)
            {
                cantidad = decimal.Multiply(cantidad, -1);
            }

            decimal dTasa = System.Convert.ToDecimal(tasa);
            if (dTasa == 12)
            {
                lcadena = "¡";  //A1 ascii 161                   
            }
            else if (dTasa == 8)
            {
                lcadena = "¢"; //A2 ascii 162                    
            }
            else if (dTasa == 22)
            {
                lcadena = "£"; //A3 ascii 163                 
            }
            else
            {
                lcadena += (char)Convert.ToInt32("A0", 16);
            }

            enteros = System.Convert.ToInt32(decimal.Truncate(cantidad));
            decimales = System.Convert.ToInt32(decimal.Truncate((cantidad - enteros) * 1000));
            String cant = String.Format("{0:00000}", enteros);
            cant += String.Format("{0:000}", decimales);
            enteros = System.Convert.ToInt32(decimal.Truncate(precio));
            decimales = System.Convert.ToInt32(decimal.Truncate((precio - enteros) * 100));
            prec = String.Format("{0:0000000}", enteros);
            prec += String.Format("{0:00}", decimales);
            lCant = lCant + cant2.ToString();
            lPrec = lPrec + prec2.ToString();
            lcadena = lcadena + prec + "0" + cant + (descripcion.Trim().Length > 120 ? descripcion.Trim().Substring(0, 120) : descripcion.Trim());

            port_status = Mi_Enlace.SendCmd(lcadena);

            return port_status;
        }

        public override Boolean LimpiaBuffer()
        {
            lcadena = "e"; //caracter a enviar "e" cancela el comprobante siempre y cuando esté abierto

            port_status = Mi_Enlace.SendCmd(lcadena);

            return port_status;
        }

        public override Boolean AnularFactura()
        {
            lcadena = "7";

            port_status = Mi_Enlace.SendCmd(lcadena);

            return port_status;
        }

        public override Boolean CapacidadDevuelveRparcial()
        {
            return false;
        }

        public override Boolean RenglonDocumentoNOFiscal(string linea)
        {
            lcadena = "800" + linea;

            port_status = Mi_Enlace.SendCmd(lcadena);

            return port_status;
        }

        public override Boolean CierreDocumentoNOFiscal(string linea)
        {
            lcadena = "810" + linea;

            port_status = Mi_Enlace.SendCmd(lcadena);

            return port_status;
        }

        public override string UltimoZ()
        {

             // Reads the last Z number from columns 42–49 of the first status line.
             port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            // Each query uploads a fresh status file instead of reusing an earlier one, so a
            // failure throws IOException.
            if (!port_status)
                throw new IOException("S1 status could not be read from the printer.");
            StreamReader reader = new StreamReader("nombre.txt");
            string linea = null;
            
            linea = reader.ReadLine();
            reader.Close();
             return linea.Substring(42, 8);
        }

        /// <summary>
        /// Uses columns 20–27, the same range that CierreFacturaFinal uses for fact_num.
        /// </summary>
        public override string UltimaFactura()
        {
            port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            if (!port_status)
                throw new IOException("S1 status could not be read from the printer.");
            StreamReader reader = new StreamReader("nombre.txt");
            string linea = null;

            linea = reader.ReadLine();
            reader.Close();
            return linea.Substring(20, 8);
        }

        /// <summary>
        /// Uses columns 65–74, the same range that CierreFacturaFinal uses for serial.
        /// </summary>
        public override String SerialImpre()
        {
            port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            if (!port_status)
                throw new IOException("S1 status could not be read from the printer.");
            StreamReader reader = new StreamReader("nombre.txt");
            string linea = null;

            linea = reader.ReadLine();
            reader.Close();
            return linea.Substring(65, 10);
        }

        /// <summary>
        /// Unlike the BMC CAMEL version, a length greater than the string returns an empty string,
        /// so ("Calle 5", 10) gives "". A length of 0 or less also gives "".
        /// </summary>
        public string FuncionLeft(string sCadena, int iLongitud)
        {
            string sNuevaCadena = string.Empty;
            if (iLongitud > sCadena.Length)
            {
                return String.Empty;
            }

            for (int i = 0; i < iLongitud; i++)
            {
                sNuevaCadena += sCadena[i].ToString();
            }
                
            return sNuevaCadena;
        }

        public override Boolean PermiteRecargoGlobal()
        {
            return true;
        }

        /// <summary>
        /// Sends "w" and returns the printer's answer, whereas the BMC CAMEL version returns true
        /// regardless.
        /// </summary>
        public override Boolean abrirGaveta()
        {
            lcadena = "w";

            return Mi_Enlace.SendCmd(lcadena);
        }

        /// <summary>
        /// Returns the fixed value 0 for this model.
        /// </summary>
        public override int manejaComentario()
        {
            return 0;
        }

        public override bool manejaComentarioFinal()
        {
            return false;
        }

        public override Boolean AbreDocumentoNOFiscal()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Closes the return as the invoice is closed: "3", the payment, then the status upload.
        /// </summary>
        public override Boolean CierreDevolucion(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto)
        {
            return CierreFacturaFinal(ref fact_num, ref serial, ref NumZ, tipo, telef, direc, vendedor, turno, num_fac, caja, sucursal, cajero, totalItems, vuelto, 0) == 1;
        }

        public override Boolean CierreDevolucionParcial(decimal descuento, decimal recargo)
        {
            return CierreFacturaParcial(descuento, recargo);
        }

        /// <summary>
        /// Checks the connection only by uploading status, which also rewrites nombre.txt.
        /// </summary>
        public override Boolean ProbarConexion()
        {
            port_status = Mi_Enlace.UploadReportCmd("S1", "nombre.txt");
            return port_status;
        }

        /// <summary>
        /// Throws for this model.
        /// </summary>
        public override Boolean RenglonesComentario(string linea)
        {
            throw new NotSupportedException();
        }

        public override void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string supervisor)
        {
            throw new NotSupportedException();
        }
    }
}
