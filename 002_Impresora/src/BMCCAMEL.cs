/*
 * Drives a fiscal printer on COM1 through the static FPtest.FPctrl calls, as the BMC CAMEL model
 * of Impresora. Each operation builds a command in lcadena, sends it with SendCmd, and treats an
 * iRet of 1 as accepted. Only ReporteZ, the two header methods, CierreFacturaFinal, ProbarConexion
 * and datos_impre open the port; the line, discount, comment and report-X methods rely on a port
 * opened earlier. A sale goes from the header (which opens the port) to item lines, then the
 * partial close and the final close. The final close reads the status file nombre.txt and closes
 * the port again.
 */
using System;
using System.IO;

namespace Impresora
{
    public class BMCCAMEL : Impresora
    {
        /// <summary>
        /// Holds the last command built. Every sending method overwrites it before sending, so its
        /// value never carries over between calls.
        /// </summary>
        public string lcadena;
        /// <summary>
        /// Holds the result of the latest SendCmd or UploadReportCmd. Most methods turn it into
        /// their return value, so only the last command sent decides success.
        /// </summary>
        public int iRet = 0;
        /// <summary>
        /// status and error are passed by ref to every FPctrl call and keep what the last call
        /// wrote. bRet keeps the last OpenFpctrl or CloseFpctrl result.
        /// </summary>
        public int status = 0; public int error = 0; public bool bRet = false;

        /// <summary>
        /// Opens COM1 before sending "I0Z", so the Z report works even when no sale has opened the
        /// port. Only the command's iRet decides the result.
        /// </summary>
        public override Boolean ReporteZ()
        {
            bRet = FPtest.FPctrl.OpenFpctrl("COM1");

            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, "I0Z");

            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// Sends "I0X" without opening the port, so a method that opens it must have run first.
        /// </summary>
        public override Boolean ReporteX()
        {
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, "I0X");

            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// Closes the invoice, then reads the status upload from nombre.txt to return the invoice
        /// number, the next Z number and the serial. Returns 0 when the printer rejects the command,
        /// else 1.
        /// </summary>
        public override int CierreFacturaFinal(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto, decimal totalPag)
        {
            string DN = String.Empty;           

            // Closing and reopening gives the read-back a fresh connection, whether or not the
            // port was already open.
            bRet = FPtest.FPctrl.CloseFpctrl();
            bRet = FPtest.FPctrl.OpenFpctrl("COM1");

            // A tipo of 2 sends the command "f01000000000000"; any other tipo sends "101". Both
            // are followed by the same status upload.
            if (tipo == 2) lcadena = "f01000000000000";
            else lcadena = "101";

            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);
            // A rejected command returns 0 before nombre.txt is written, so fact_num, serial and
            // NumZ keep the caller's values.
            if (iRet != 1) return 0;
            // A failed status upload throws instead of returning 0, so callers face two failure
            // forms: a 0 result or an IOException.
            iRet = FPtest.FPctrl.UploadReportCmd(ref status, ref error, "S1", "nombre.txt");
            if (iRet != 1)
                throw new IOException("S1 status could not be read from the printer.");

            StreamReader reader = new StreamReader("nombre.txt");
            string linea = null;

            if (tipo == 1) // X
            {
                for (int i = 1; i <= 3; i++)
                {
                    linea = reader.ReadLine();
                } 
                
                fact_num = linea;
                
                for (int i = 1; i <= 6; i++)
                {
                    linea = reader.ReadLine();
                }

                // Next Z number in four digits. For example, "0123" becomes 124, so DN is "0000124"
                // and Remove(0, 3) keeps "0124"; a next Z of 1000 keeps "1000". Convert.ToInt16
                // throws if the line is empty or not numeric, or above 32767.
                DN = "0000" + (Convert.ToInt16(linea) + 1);
                NumZ = DN.Remove(0, DN.Length - 4);

                for (int i = 1; i <= 3; i++)
                {
                    linea = reader.ReadLine();
                }

                serial = linea;
            }
            else
            {
                for (int i = 1; i <= 7; i++)
                {
                    linea = reader.ReadLine();
                } 

                fact_num = linea;
                
                for (int i = 1; i <= 2; i++)
                {
                    linea = reader.ReadLine();
                }

                // A missing line reads as null, and Convert.ToInt16(null) gives 0, so NumZ becomes
                // "0001". An empty line still throws.
                DN = "0000" + (Convert.ToInt16(linea) + 1);
                NumZ = DN.Remove(0, DN.Length - 4);

                for (int i = 1; i <= 3; i++)
                {
                    linea = reader.ReadLine();
                }

                serial = linea;
            }
            reader.Close();
            // The port is left closed, so the next sale depends on EncabezadoFactura reopening it.
            bRet = FPtest.FPctrl.CloseFpctrl();
            return 1;
        }

         /// <summary>
         /// Sends a returned item. Any discount is sent before the item line, while
         /// RenglonesFactura sends it after. Only the item command's iRet decides the result.
         /// </summary>
         public override Boolean DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            string lCant = "00000000";
            string lPrec = "0000000000";
            string lOut = string.Empty;
            decimal cant2 = 0;
            double prec2 = 0;
            int enteros = 0, decimales = 0;
            string cant = string.Empty;
            string prec = string.Empty;

            if (descuento > 0)
            {
                // The discount is sent as whole units in two digits plus truncated cents in two
                // digits. For example, 5.75 gives "0575" and 12.349 gives "1234". At 100 or more
                // the integer part widens, so 150 gives "15000".
                enteros = System.Convert.ToInt32(decimal.Truncate(descuento));
                decimales = System.Convert.ToInt32(decimal.Truncate((descuento - (decimal)enteros) * 100));
                cant = String.Format("{0:00}", enteros);
                cant += String.Format("{0:00}", decimales);

                lcadena = "ð-";
                lcadena += cant;
                iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);
            }

            // The rate must match these strings exactly, with a comma as the separator. A value
            // such as "12" or "12.00" falls to the default " ".
            switch (tasa)
            {
                case "12,00":
                    lcadena = "¡";  //A1 ascii 161
                    break;
                case "8,00":
                    lcadena = "¢"; //A2 ascii 162
                    break;
                case "22,00":
                    lcadena = "£"; //A3 ascii 163
                    break;
                default:
                    lcadena = " ";
                    break;
            }

            // A negative quantity is made positive before formatting, so a return given as -2
            // prints as 2.
            if (cantidad < 0)
            {
                    cantidad = decimal.Multiply(cantidad, -1);
            }

            cant2 = decimal.Multiply(cantidad, 1000);
            enteros = System.Convert.ToInt32(decimal.Truncate(cantidad));
            // Quantity takes 5 integer digits plus 3 decimals. For example, 1.5 gives "00001" + "500".
            decimales = System.Convert.ToInt32(decimal.Truncate((cantidad - enteros) * 1000));
            cant = String.Format("{0:00000}", enteros);
            cant += String.Format("{0:000}", decimales);
            // The price takes 8 integer digits plus 2 truncated decimals. For example, 12.345
            // gives "0000001234", so the line is the rate character, 10 price characters, 8
            // quantity characters, then the description.
            enteros = System.Convert.ToInt32(decimal.Truncate(precio));
            decimales = System.Convert.ToInt32(decimal.Truncate((precio - enteros) * 100));
            prec = String.Format("{0:00000000}", enteros);
            prec += String.Format("{0:00}", decimales);
            cant2 = decimal.Multiply(cantidad, 1000);
            lCant = lCant + cant2.ToString();
            lPrec = lPrec + prec2.ToString();
            // The description is trimmed, then cut to 36 characters.
            lcadena = lcadena + prec + cant + (descripcion.Trim().Length > 36 ? descripcion.Trim().Substring(0, 36): descripcion.Trim());
                       
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);
            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// Sends "e" and reports whether the printer accepted it.
        /// </summary>
        public override Boolean LimpiaBuffer()
        {
            lcadena = "e"; //caracter a enviar "e" cancela el comprobante siempre y cuando esté abierto       
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// Sends "7"; the result of that single command is the return value.
        /// </summary>
        public override Boolean AnularFactura()
        {
            lcadena = "7";
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// When both amounts are 0 or less, nothing is sent and the method returns true. Otherwise
        /// it sends "3" without checking the result, then one net adjustment.
        /// </summary>
        public override Boolean CierreFacturaParcial(decimal descuento, decimal recargo)
        {
            int enteros = 0, decimales = 0;
            string prec = string.Empty;

            if (descuento > 0 || recargo > 0)
            {
                lcadena = "3";
                iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

                // Only the net difference goes out. For example, descuento 10 and recargo 2.5 give
                // "p-" with 7.50, so "p-0750". Equal amounts give "p-0000".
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
               
                iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

                if (iRet == 1) return true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens COM1 and starts the document with the customer lines. Each SendCmd overwrites
        /// iRet, so only the final "i06" line decides the result.
        /// </summary>
        public override Boolean EncabezadoFactura(string cliente, string rif, string direccion, string telefono, string Nfact_profit)
        {
            bRet = FPtest.FPctrl.OpenFpctrl("COM1");
            //datos de el cliente
            lcadena = "i01Cliente: " + cliente;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            lcadena = "i02C.I./R.I.F. : " + rif;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            // FuncionLeft cuts the address to its first 29 characters. A null address throws here.
            lcadena = "i03Dirc: " + FuncionLeft(direccion,29);
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            if (direccion.Length > 29)
            {
                iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);
            }

            lcadena = "i05Tlf: " + telefono;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            lcadena = "i06Numero: " + Nfact_profit;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// Uses the rate characters "!", "\"" and "#", which differ from the return set in
        /// DevuelveRenglon. The item layout is otherwise the same: 10 price characters, 8 quantity
        /// characters, and a description of up to 36 characters.
        /// </summary>
        public override Boolean RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            string lCant = "00000000";
            string lPrec = "0000000000";
            string lOut = string.Empty;
            decimal cant2 = 0;
            double prec2 = 0;
            int enteros = 0, decimales = 0;
            string cant = string.Empty;
            string prec = string.Empty;

            switch (tasa)
            {
                case "12,00":
                    lcadena = "!";
                    break;
                case "8,00":
                    lcadena = "\"";
                    break;
                case "22,00":
                    lcadena = "#";
                    break;
                default:
                    lcadena = " ";
                    break;
            }

            cant2 = decimal.Multiply(cantidad, 1000);
            enteros = System.Convert.ToInt32(decimal.Truncate(cantidad));
            decimales = System.Convert.ToInt32(decimal.Truncate((cantidad - enteros) * 1000));
            cant = String.Format("{0:00000}", enteros);
            cant += String.Format("{0:000}", decimales);
            enteros = System.Convert.ToInt32(decimal.Truncate(precio));
            decimales = System.Convert.ToInt32(decimal.Truncate((precio - enteros) * 100));
            prec = String.Format("{0:00000000}", enteros);
            prec += String.Format("{0:00}", decimales);
            cant2 = decimal.Multiply(cantidad, 1000);
            lCant = lCant + cant2.ToString();
            lPrec = lPrec + prec2.ToString();
            lcadena = lcadena + prec + cant + (descripcion.Trim().Length > 36 ? descripcion.Trim().Substring(0, 36) : descripcion.Trim());
            
      
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            // The discount follows the item as "p-" with four digits, for example 3.5 gives
            // "p-0350". When it is sent, its iRet replaces the item's in the return value.
            if (descuento > 0)
            {
                enteros = System.Convert.ToInt32(decimal.Truncate(descuento));
                decimales = System.Convert.ToInt32(decimal.Truncate((descuento - enteros) * 100));
                cant = String.Format("{0:00}", enteros);
                cant += String.Format("{0:00}", decimales);

                lcadena = "p-";
                lcadena += cant;

                iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);
            }

            if (iRet == 1) return true;
            return false;
        }

        public override string Modelo()
        {
            return "BMC CAMEL";

        }
        
        /// <summary>
        /// Opens COM1 and sends the return header. Unlike the invoice header, it passes the address
        /// untruncated and adds fixed "i04", serial and date lines. A null serial, invoice number
        /// or return number throws at Trim.
        /// </summary>
        public override Boolean EncabezadoDevolucion(string cliente, string rif, string direccion, string telefono, string Nfact_profit, string fechafact, string serial, string Ndevol)
        {
            bRet = FPtest.FPctrl.OpenFpctrl("COM1");
            //datos de el cliente
            lcadena = "i01Cliente: " + cliente;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            lcadena = "i02C.I./R.I.F. : " + rif;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            lcadena = "i03Dirc: " + direccion;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            lcadena = "i04Dirc: Edificio 3 Piso 1";
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            lcadena = "i05Tlf: " + telefono;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            lcadena = "i06Número: " + Nfact_profit;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);
          
            lcadena = "i07Serial: " + serial.Trim() +  " Fact: "+ Nfact_profit.Trim() ;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            lcadena = "i08Fecha/Hora: " + fechafact + " Dev: " + Ndevol.Trim();
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);


            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// Return item line: "d" plus a rate digit, the price, then the quantity with 3 truncated
        /// decimals. For example, 2.5 gives "00002500".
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
            string cant = String.Format("{0:00000}", enteros);
            cant += String.Format("{0:000}", decimales);
            enteros = System.Convert.ToInt32(decimal.Truncate(precio));
            decimales = System.Convert.ToInt32(decimal.Truncate((precio - enteros) * 100));
            prec = String.Format("{0:00000000}", enteros);
            prec += String.Format("{0:00}", decimales);
            lCant = lCant + cant2.ToString();
            lPrec = lPrec + prec2.ToString();
            // The price, then the quantity, as in the invoice line.
            lcadena = lcadena + prec + cant + (descripcion.Trim().Length > 36 ? descripcion.Trim().Substring(0, 36) : descripcion.Trim());

            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            // The discount is sent after the line, in the same four-digit "p-" form as
            // RenglonesFactura.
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

                iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);
            }

            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// This model reports false for this capability.
        /// </summary>
        public override Boolean CapacidadDevuelveRparcial()
        {
            return false;
        }

        /// <summary>
        /// Prefixes the text with "800" with no length limit. CierreDocumentoNOFiscal uses "810"
        /// instead.
        /// </summary>
        public override Boolean RenglonDocumentoNOFiscal(string linea)
        {
            lcadena = "800" + linea;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            if (iRet == 1) return true;
            return false;
        }

        public override Boolean CierreDocumentoNOFiscal(string linea)
        {
            lcadena = "810" + linea;
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// Each of these three getters reopens the port and uploads status through datos_impre, and
        /// only the option number differs.
        /// </summary>
        public override string UltimoZ()
        {
            return datos_impre(2);
        }

        public override string UltimaFactura()
        {
            return datos_impre(1);
        }

        public override String SerialImpre()
        {
            return datos_impre(3);
        }

        /// <summary>
        /// The result of "101" is overwritten, so only the status upload decides the result. The
        /// port is left open afterward, and nombre.txt is rewritten.
        /// </summary>
        public override Boolean ProbarConexion()
        {
            bRet = FPtest.FPctrl.CloseFpctrl();
            bRet = FPtest.FPctrl.OpenFpctrl("COM1");
            lcadena = "101";
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);
            iRet = FPtest.FPctrl.UploadReportCmd(ref status, ref error, "S1", "nombre.txt");

            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// Copies the first min(iLongitud, length) characters. For example, ("Av. Principal", 5)
        /// gives "Av. P". A length of 0 or less gives an empty string, and a null string throws.
        /// </summary>
        public string FuncionLeft(string sCadena, int iLongitud)
        {
            string sNuevaCadena = string.Empty;
            string sAux = string.Empty;
            int i = 0;

            i = iLongitud > sCadena.Length ? sCadena.Length : iLongitud;

            for (int j = 0; j < i; j++)
                sNuevaCadena += sCadena[j];

            return sNuevaCadena;
        }

        public override Boolean PermiteRecargoGlobal()
        {
            return true;
        }

        /// <summary>
        /// Sends "0" and returns true whatever iRet holds.
        /// </summary>
        public override Boolean abrirGaveta()
        {
            lcadena = "0";
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

            return true;
        }

        /// <summary>
        /// Sends the text in 20-character chunks, each prefixed "@". For example, 45 characters go
        /// as chunks at 0–19, 20–39 and 40–44. It stops at the first rejected chunk. An empty line
        /// sends nothing and returns according to the iRet left by an earlier call.
        /// </summary>
        public override Boolean RenglonesComentario(string linea)
        {
            string aux = string.Empty;

            int inicio = 0;
            for (int i = 0; i < linea.Length; i++)
            {
                if (i % 20 == 0)
                {
                    aux = string.Empty;
                    aux = linea.Substring(inicio, ((linea.Length - i) >= 20 ? 20 : linea.Length - i));

                    lcadena = "@" + aux;
                    iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);

                    if (iRet != 1) return false;
                    inicio = i + 20;
                }
                
            }
            if (iRet == 1) return true;
            return false;
        }

        /// <summary>
        /// Returns the fixed value 2 for this model.
        /// </summary>
        public override int manejaComentario()
        {
            return 2;
        }

        public override bool manejaComentarioFinal()
        {
            return false;
        }

        /// <summary>
        /// opcion 1 reads line 3 (last invoice), 2 reads line 9 (last Z), 3 reads line 12 (serial).
        /// Any other opcion returns null.
        /// </summary>
        public string datos_impre(int opcion)
        {
            string DN = String.Empty;

            // Reopens the port and sends "101" before the upload, so that the status file is fresh
            // for every query.
            bRet = FPtest.FPctrl.CloseFpctrl();
            bRet = FPtest.FPctrl.OpenFpctrl("COM1");
            lcadena = "101";
            iRet = FPtest.FPctrl.SendCmd(ref status, ref error, lcadena);
            iRet = FPtest.FPctrl.UploadReportCmd(ref status, ref error, "S1", "nombre.txt");
            if (iRet != 1)
                throw new IOException("S1 status could not be read from the printer.");

            StreamReader reader = new StreamReader("nombre.txt");
            string linea = null;


            // Linea #1: Número de última factura despachada
            // Linea #2: Número de último Reporte Z emitido del día
            // Linea #3: Número de Serial de la impresora fiscal

            switch (opcion)
            {
                case 1:
                    for (int i = 1; i <= 3; i++)
                    {
                        linea = reader.ReadLine();
                    } break;
                case 2:
                    for (int i = 1; i <= 9; i++)
                    {
                        linea = reader.ReadLine();
                    } break;
                case 3:
                    for (int i = 1; i <= 12; i++)
                    {
                        linea = reader.ReadLine();
                    } break;
            }
            // If the file is shorter than the target line, ReadLine gives null and that null is
            // returned. The port is closed either way.
            reader.Close();
            bRet = FPtest.FPctrl.CloseFpctrl();
            return linea;
         }

        /// <summary>
        /// Throws for this model, so callers must not rely on it here.
        /// </summary>
        public override Boolean AbreDocumentoNOFiscal()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Closes the return as the invoice is closed, reading back invoice, Z and serial.
        /// </summary>
        public override Boolean CierreDevolucion(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto)
        {
            return CierreFacturaFinal(ref fact_num, ref serial, ref NumZ, tipo, telef, direc, vendedor, turno, num_fac, caja, sucursal, cajero, totalItems, vuelto, 0) == 1;
        }

        /// <summary>
        /// Sends the same "3" plus net adjustment as the invoice partial close.
        /// </summary>
        public override Boolean CierreDevolucionParcial(decimal descuento, decimal recargo)
        {
            return CierreFacturaParcial(descuento, recargo);
        }

        /// <summary>
        /// Returns an empty string for this model.
        /// </summary>
        public override string Modelo2()
        {
            return string.Empty;
        }

        /// <summary>
        /// Throws for this model.
        /// </summary>
        public override void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string supervisor)
        {
            throw new NotSupportedException();
        }
    }
}
