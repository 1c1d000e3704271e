/*
 * Drives a fiscal printer through functions imported from winfis32.dll. Both constructors set the
 * mode and open a port, keeping the handle in lhandler; abrir_puerto reopens the port when that
 * handle is negative. Each operation builds a text command from a code letter and fields joined by
 * lcar, then sends it with MandaPaqueteFiscal. Invoices and returns are built from separate calls
 * for the header (@), item lines (B), an optional global discount (D) and a closing that prints
 * comment lines (A) and sends E, and the commands reach the printer in the order the methods are
 * called. Query methods read the reply with UltimaRespuesta and pick one field from it with
 * armaCadena.
 */
namespace Impresora
{
    using System;
    using System.Linq;
    using System.Runtime.InteropServices;

    public class Hassar : Impresora
    {
        #region "Atributes"
        /// <summary>
        /// Handle from OpenComFiscal. Every send and every reply read goes through it, and
        /// abrir_puerto replaces it only while it is negative.
        /// </summary>
        private int lhandler;
        /// <summary>
        /// Separator written after the command code and between fields, and also the character
        /// armaCadena splits printer replies on.
        /// </summary>
        private char lcar;
        private char lcar2;
        /// <summary>
        /// Port used when abrir_puerto reopens. It stays 1 with the parameterless constructor,
        /// which also opens port 1.
        /// </summary>
        private int lpuerto = 1;
        
        /// <summary>
        /// Native entry points. Callers compare the int results with zero, and UltimaRespuesta
        /// fills the byte array it is given with the last reply.
        /// </summary>
        [DllImport("winfis32.dll")]
        public static extern int OpenComFiscal(int port, int modo);

        [DllImport("winfis32.dll")]
        public static extern int MandaPaqueteFiscal(int nhandler, string comando);

        [DllImport("winfis32.dll")]
        public static extern int CloseComFiscal(int nhandler);

        [DllImport("winfis32.dll")]
        public static extern int SetModoEpson();

        [DllImport("winfis32.dll")]
        public static extern int UltimaRespuesta(int nhandler, byte[] comando);

        #endregion

        #region "Metodos"
        public Hassar()
        {
            this.lcar = '\x001c';
            this.lcar2 = '\x007f';
            // The mode is set before the port is opened, in both constructors.
            SetModoEpson();
            // If this returns a negative handle, abrir_puerto retries the open the next time a
            // method calls it.
            lhandler = OpenComFiscal(1, 0);
        }

        /// <summary>
        /// A name that does not end in a digit leaves an empty substring, and Convert.ToInt16 then
        /// throws FormatException; digits beyond the Int16 range throw OverflowException.
        /// </summary>
        public Hassar(string puerto)
        {
            this.lcar = '\x001c';
            this.lcar2 = '\x007f';
            SetModoEpson();
            // The digits that end the port name are used, so "COM3" opens port 3 and "COM12"
            // opens port 12.
            lpuerto = Convert.ToInt16(puerto.Substring(puerto.TrimEnd("0123456789".ToCharArray()).Length));
            lhandler = OpenComFiscal(lpuerto, 0);
        }
        #endregion

        #region Impresion Factura
        /// <summary>
        /// Esta funcion es exclusiva del modelo 1150 solo imprime el encabezado de la factura
        /// y se usa como parametro para trabajar generica en todos los metodos de impresoras fiscales.
        /// Genericamente imprime los datos del cliente
        /// </summary>
        /// <param name="cliente"></param>
        /// <param name="rif"></param>
        /// <param name="direccion"></param>
        /// <returns></returns>
        public override bool EncabezadoFactura(string cliente, string rif, string direccion, string telefono,string Nfact_profit)
        {
            // Only cliente and rif go into the command, cut to 42 and 18 characters. A null
            // cliente or rif throws before anything is sent, and the send result is not checked.
            abrir_puerto();
            if (cliente.Length > 42)
                cliente = cliente.Substring(0, 42);            
            if (rif.Length > 18)
                rif = rif.Substring(0, 18);
            string comando = "@" + lcar + cliente + lcar + rif;
            int i = MandaPaqueteFiscal(lhandler, comando);
            return true;
        }

        public override string Modelo()
        {
            return "Hassar";
        }

        public string Modelo3()
        {
            return "TEST";
        }

        public override bool ReporteZ()
        {
            abrir_puerto();
            string comando;
            // Sends code 9 with fields Z and S; the result is ignored and true is returned.
            comando = "9" + lcar + "Z" + lcar + "S";
            int i = MandaPaqueteFiscal(lhandler, comando);
            return true;
        }

        public override bool ReporteX()
        {
            abrir_puerto();
            string comando;
            // Same command as ReporteZ but with fields X and N; the result is ignored.
            comando = "9" + lcar + "X" + lcar + "N";
            int i = MandaPaqueteFiscal(lhandler, comando);
            return true;
        }


        /// <summary>
        /// Imprime los renglones de facturacion
        /// </summary>

        public override bool RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            // The discount is a percentage taken off the unit price first. For example, 10.00 with
            // 5 gives 9.50, which is encoded as 0000009 plus 50, or 000000950. Digits past the
            // second decimal place are truncated, not rounded.
            precio = precio - ((precio * descuento) / 100);
            if (descripcion.Length > 20)
                descripcion = descripcion.Substring(0, 20);
            int entero = (int)decimal.Truncate(cantidad);
            // Quantity keeps three truncated decimal digits; 2.5 gives "0002" + "500".
            int decimales = (int)decimal.Truncate(((cantidad - entero) * 1000));
            string cant = string.Format("{0:0000}", entero);
            cant = cant + string.Format("{0:000}", decimales);
            entero = (int)decimal.Truncate(precio);
            decimal tasaNumerica;
            decimales = (int)decimal.Truncate(((precio - entero) * 100));
            string preci = string.Format("{0:0000000}", entero);
            preci = preci + string.Format("{0:00}", decimales);
            // The rate text is parsed with the current culture, and a non-numeric rate throws
            // FormatException before anything is sent. A rate of 16 becomes 1600.
            tasaNumerica = System.Convert.ToDecimal(tasa);
            entero = (int)decimal.Truncate(tasaNumerica);
            decimales = (int)decimal.Truncate(((tasaNumerica - entero) * 100));
            string ta = string.Format("{0:00}", entero);
            ta = ta + string.Format("{0:00}", decimales);
            // Item command B carries the description, a 7-digit quantity, a 9-digit price, a
            // 4-digit rate and flag M, each followed by the separator. The formats only pad, so a
            // value too large for its width makes the field longer.
            string prueba = "B" + lcar + descripcion + lcar + cant + lcar + preci + lcar + ta + lcar + "M" + lcar;
            abrir_puerto();
            int i = MandaPaqueteFiscal(lhandler, prueba);
            return true;
        }

        /// <summary>
        /// imprime los totales y los pagos
        /// </summary>
        /// <param name="descuento"></param>
        /// <param name="recargo"></param>
        /// <returns></returns>
        public override bool CierreFacturaParcial(decimal descuento, decimal recargo)
        {
            // Only a positive discount sends a command. Zero or a negative value sends nothing and
            // still returns true, and recargo never enters the command.
            if (descuento > 0)
            {
                // The printer receives the complement of the discount: 12.5 becomes 87.5, which is
                // sent as 087,500.
                descuento = 100 - descuento;
                string comando, aux;
                int entero = (int)decimal.Truncate(descuento);
                // The fraction keeps three truncated digits, so 12.5 becomes "012,500".
                int decimales = (int)decimal.Truncate(((descuento - entero) * 1000));
                aux = string.Format("{0:000}", entero);
                aux = aux + "," + string.Format("{0:000}", decimales);
                comando = "D" + lcar + "Descuento Global" + lcar + aux + lcar + "D" + lcar + "0000";
                abrir_puerto();
                int i = MandaPaqueteFiscal(lhandler, comando);
            }            
            return true;
        }

        public override Int32 CierreFacturaFinal(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems,string vuelto,decimal totalPag)
        {
            // Serial and last Z number are queried before the document is closed, and both are
            // handed back through the ref parameters.
            serial = this.SerialImpre();
            NumZ = this.UltimoZ();
            // The label is added before the 42-character cut, so at most 35 characters of the
            // address itself are printed; the phone number below follows the same rule.
            direc = "Direc: " + direc;
            if (direc.Length > 42)
                direc = direc.Substring(0, 42);
            telef = "Telef: "+ telef;
            if (telef.Length > 42)
                telef = telef.Substring(0, 42);
            abrir_puerto();
            string coment;
            coment = "A" + lcar + "------------------------------------------";
            // The result of each comment line is overwritten, so only the closing E E command
            // decides the outcome.
            int cerrar = MandaPaqueteFiscal(lhandler, coment);
            coment = "A" + lcar + direc;
            cerrar = MandaPaqueteFiscal(lhandler, coment);
            coment = "A" + lcar + telef;
            cerrar = MandaPaqueteFiscal(lhandler, coment);
            coment = "A" + lcar + "------------------------------------------";
            cerrar = MandaPaqueteFiscal(lhandler, coment);
            coment = "E" + lcar + "E";
            cerrar = MandaPaqueteFiscal(lhandler, coment);
            // A nonzero closing result returns 0 and leaves fact_num unchanged. On success
            // fact_num is read back from the printer and 1 is returned.
            if (cerrar != 0)
                return 0;
            fact_num = this.UltimaFactura();
            return 1;
        }

        #endregion Impresion Factura

        #region Impresión Devolución
        public override bool CierreDevolucion(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems,string vuelto)
        {
            serial = this.SerialImpre();
            NumZ = this.UltimoZ();
            direc = "Direc: " + direc;
            if (direc.Length > 42)
                direc = direc.Substring(0, 42);
            telef = "Telef: " + telef;
            if (telef.Length > 42)
                telef = telef.Substring(0, 42);
            abrir_puerto();
            string coment;
            // Unlike the invoice closing, this one sends an E A command before the comment lines.
            // No send result is checked, so true is always returned.
            coment = "E" + lcar + "A";
            int cerrar = MandaPaqueteFiscal(lhandler, coment);
            coment = "A" + lcar + "------------------------------------------";
            cerrar = MandaPaqueteFiscal(lhandler, coment);
            coment = "A" + lcar + direc;
            cerrar = MandaPaqueteFiscal(lhandler, coment);
            coment = "A" + lcar + telef;
            cerrar = MandaPaqueteFiscal(lhandler, coment);
            coment = "A" + lcar + "------------------------------------------";
            cerrar = MandaPaqueteFiscal(lhandler, coment);
            coment = "E" + lcar + "E";
            cerrar = MandaPaqueteFiscal(lhandler, coment);
            // Read after the closing, as in the invoice path, so it is the return just closed.
            fact_num = this.UltimaFactura();
            return true;
 
        }

        public override bool EncabezadoDevolucion(string cliente, string rif, string direccion, string telefono, string Nfact_profit, string fechafact, string serial, string Ndevol)
        {
            abrir_puerto();
            if (cliente.Length > 42)
                cliente = cliente.Substring(0, 42);
            if (rif.Length > 18)
                rif = rif.Substring(0, 18);
            // fechafact must have at least 15 characters, because its first 10 and next 5 are sent
            // as separate fields; a shorter string throws ArgumentOutOfRangeException. The header
            // also carries Nfact_profit and serial and ends with flag D.
            string comando = "@" + lcar + cliente + lcar + rif + lcar + Nfact_profit + lcar + serial + lcar + fechafact.Substring(0, 10)+ lcar+  fechafact.Substring(10, 5) + lcar + "D";
            int i = MandaPaqueteFiscal(lhandler, comando);
            return true;
        }

        public override bool RenglonesDevolucion(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal  descuento)
        {
            // The encoding is the same as in RenglonesFactura, flag M included, so this line is
            // sent exactly as an invoice line would be.
            precio = precio - ((precio * descuento) / 100);
            if (descripcion.Length > 20)
                descripcion = descripcion.Substring(0, 20);
            int entero = (int)decimal.Truncate(cantidad);
            int decimales = (int)decimal.Truncate(((cantidad - entero) * 1000));
            string cant = string.Format("{0:0000}", entero);
            cant = cant + string.Format("{0:000}", decimales);
            entero = (int)decimal.Truncate(precio);
            decimal tasaNumerica;
            decimales = (int)decimal.Truncate(((precio - entero) * 100));
            string preci = string.Format("{0:0000000}", entero);
            preci = preci + string.Format("{0:00}", decimales);
            tasaNumerica = System.Convert.ToDecimal(tasa);
            entero = (int)decimal.Truncate(tasaNumerica);
            decimales = (int)decimal.Truncate(((tasaNumerica - entero) * 100));
            string ta = string.Format("{0:00}", entero);
            ta = ta + string.Format("{0:00}", decimales);
            string prueba = "B" + lcar + descripcion + lcar + cant + lcar + preci + lcar + ta + lcar + "M" + lcar;
            abrir_puerto();
            int i = MandaPaqueteFiscal(lhandler, prueba);
            return true;
       
        }

        public override bool DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {

            // A negative quantity is made positive, so -2.5 is encoded as 0002500, just like 2.5.
            // The line then goes out with lowercase flag m instead of M.
            if (cantidad < 0)
                cantidad = cantidad * -1;

            precio = precio - ((precio * descuento) / 100);
            if (descripcion.Length > 20)
                descripcion = descripcion.Substring(0, 20);
            int entero = (int)decimal.Truncate(cantidad);
            int decimales = (int)decimal.Truncate(((cantidad - entero) * 1000));
            string cant = string.Format("{0:0000}", entero);
            cant = cant + string.Format("{0:000}", decimales);
            entero = (int)decimal.Truncate(precio);
            decimal tasaNumerica;
            decimales = (int)decimal.Truncate(((precio - entero) * 100));
            string preci = string.Format("{0:0000000}", entero);
            preci = preci + string.Format("{0:00}", decimales);
            tasaNumerica = System.Convert.ToDecimal(tasa);
            entero = (int)decimal.Truncate(tasaNumerica);
            decimales = (int)decimal.Truncate(((tasaNumerica - entero) * 100));
            string ta = string.Format("{0:00}", entero);
            ta = ta + string.Format("{0:00}", decimales);
            string prueba = "B" + lcar + descripcion + lcar + cant + lcar + preci + lcar + ta + lcar + "m" + lcar;
            abrir_puerto();
            int i = MandaPaqueteFiscal(lhandler, prueba);
            return true;

        }
        #endregion Impresión Devolución

        public override bool AnularFactura()
        {
            // Sends a D command with amount 0,000 and flag C on the current handle as it is. It
            // returns true whatever the printer answers.
            string comando = "D" + lcar + "Comprobante cancelado" + lcar + "0,000" + lcar + "C" + lcar + "0000";
            int i = MandaPaqueteFiscal(lhandler, comando);
            return true;
        }

        public override bool CapacidadDevuelveRparcial()
        {
            return true;
        }

        public override bool AbreDocumentoNOFiscal()
        {
            // Returns true only when the send result is exactly 0.
            string comando = "H";
            int i = MandaPaqueteFiscal(lhandler, comando);
            if (i != 0)
                return false;
            return true;
        }

        public override bool RenglonDocumentoNOFiscal(string linea)
        {
            // i starts at 1, so an empty line sends nothing and returns false.
            int i = 1; int lastchar = 0;
            string comando = string.Empty;
            for (int k = 0; k < linea.Length; k++)
            {                
                // A chunk is sent each time k reaches a multiple of 42, when lastchar equals k. A
                // 100-character line therefore goes out as chunks of 42, 42 and 16 characters, and
                // only the result of the last chunk decides the return value.
                if (((k % 42) == 0))
                {
                    string montoshow;
                    montoshow = string.Empty;
                    montoshow = linea.Substring(lastchar, ((linea.Length) - k) >= 42 ? 42 : (linea.Length - k));
                    comando = "I" + lcar + montoshow;
                    i = Hassar.MandaPaqueteFiscal(lhandler, comando);
                    lastchar = k + 42;
                }
            }
            if (i != 0)
                return false;
            return true;
        }

        public override bool CierreDocumentoNOFiscal(string linea)
        {
            // linea is not printed; only the J command is sent, and true means that send returned
            // 0.
            string comando = "J";
            int i= MandaPaqueteFiscal(lhandler, comando);
            if (i != 0)
                return false;
            return true;
        }

        /// <summary>
        /// Devuelve el numero del ultimo reporte Z
        /// </summary>
        public override string UltimoZ()
        {
            string tmpcomando;
            byte[] comando = new byte[512];

            // UltimaFactura sends the same 8 N query; this method reads field 11 of the reply and
            // UltimaFactura reads field 9.
            tmpcomando = "8" + lcar + "N";
            MandaPaqueteFiscal(lhandler, tmpcomando);
            // The read result is ignored. A reply with fewer than 12 fields yields the error text
            // from armaCadena instead of a number.
            UltimaRespuesta(lhandler, comando);
            return (armaCadena(comando, 11));
        }

        public override string UltimaFactura()
        {
            string tmpcomando;
            byte[] comando = new byte[512];

            tmpcomando = "8" + lcar + "N";
            MandaPaqueteFiscal(lhandler, tmpcomando);
            UltimaRespuesta(lhandler, comando);
            return armaCadena(comando, 9);
        }

        /// <summary>
        /// Devuelve el serial de la impresora fiscal
        /// </summary>
        public override string SerialImpre()
        {
            string tmpcomando;
            byte[] comando = new byte[512];

            // Field 5 of the reply to command s is returned as the serial.
            tmpcomando = "s";
            MandaPaqueteFiscal(lhandler, tmpcomando);
            UltimaRespuesta(lhandler, comando);
            return armaCadena(comando, 5);
        }

        public override bool ProbarConexion()
        {
            string tmpcomando;
            byte[] comando = new byte[512];

            tmpcomando = "*";
            MandaPaqueteFiscal(lhandler, tmpcomando);
            // Success is judged by reading the reply, not by the send: any non-negative status
            // counts as connected.
            int status = UltimaRespuesta(lhandler, comando);
            if (status >= 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Este modelo no permite recargo global
        /// </summary>
        /// <returns></returns>
        public override bool PermiteRecargoGlobal()
        {
            return false;
        }

 

        public override bool abrirGaveta()
        {
            int status;
            string tmpcomando = "{";
            // Any non-negative send result counts as success, unlike the strict zero test used for
            // non-fiscal documents.
            status = MandaPaqueteFiscal(lhandler, tmpcomando);
            if (status >= 0)
                return true;
            else
                return false;
        }

        public override bool RenglonesComentario(string linea)
        {
            int lastchar = 0;
            // At most 126 characters, three lines of 42, are printed, and the rest is dropped.
            // Chunking works as in RenglonDocumentoNOFiscal, but send results are ignored, so true
            // comes back even for an empty line.
            if (linea.Length > 126)
                linea = linea.Substring(0, 126);
            for (int k = 0; k < linea.Length; k++)
            {
                string comando;
                if (((k % 42) == 0))
                {
                    string montoshow;
                    montoshow = string.Empty;
                    montoshow = linea.Substring(lastchar, ((linea.Length) - k) >= 42 ? 42 : (linea.Length - k));
                    comando = "A" + lcar + montoshow;
                    MandaPaqueteFiscal(lhandler, comando);
                    lastchar = k + 42;
                }
            }
            return true;
        }

        public override int manejaComentario()
        {
            // Returns 1 where the BEMATECH class returns 0.
            return 1;
        }

        public override void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero)
        {
            string comando;
            // Starts with E A, then sends one comment line for each non-empty argument, in a fixed
            // order; null and empty arguments are skipped.
            comando = "E" + lcar + "A";
            MandaPaqueteFiscal(lhandler, comando);

            if (!string.IsNullOrEmpty(vendedor))
            {
                comando = "A" + lcar + "Vendedor : " + vendedor;
                MandaPaqueteFiscal(lhandler, comando);
            }
            if (!string.IsNullOrEmpty(turno))
            {
                comando = "A" + lcar + "Turno : " + turno;
                MandaPaqueteFiscal(lhandler, comando);
            }
            if (!string.IsNullOrEmpty(num_fac))
            {
                comando = "A" + lcar + "N" + '£' + "mero : " + num_fac;
                MandaPaqueteFiscal(lhandler, comando);
            }
            if (!string.IsNullOrEmpty(caja))
            {
                comando = "A" + lcar + "Caja : " + caja;
                MandaPaqueteFiscal(lhandler, comando);
            }
            if (!string.IsNullOrEmpty(sucursal))
            {
                comando = "A" + lcar + "Sucursal : " + sucursal;
                MandaPaqueteFiscal(lhandler, comando);
            }
            if (!string.IsNullOrEmpty(cajero))
            {
                comando = "A" + lcar + "Cajero : " + cajero;
                MandaPaqueteFiscal(lhandler, comando);
            }
        }

        public override bool manejaComentarioFinal()
        {
            return true;
        }

        public override bool CierreDevolucionParcial(decimal descuento, decimal recargo)
        {            
            // Uses the same complement encoding as CierreFacturaParcial, so a discount of 20 is
            // sent as 080,000. recargo is not used.
            if (descuento > 0)
            {
                descuento = 100 - descuento;
                string comando, aux;
                int entero = (int)decimal.Truncate(descuento);
                int decimales = (int)decimal.Truncate(((descuento - entero) * 1000));
                aux = string.Format("{0:000}", entero);
                aux = aux + "," + string.Format("{0:000}", decimales);
                comando = "D" + lcar + "Descuento Global" + lcar + aux + lcar + "D" + lcar + "0000";
                abrir_puerto();
                int i = MandaPaqueteFiscal(lhandler, comando);
            }
            return true;
        }

        public bool abrir_puerto()
        {

            // Always returns true, even when the reopen gives another negative handle. None of the
            // calls shown uses the return value.
            int st = 0;
            // Reopens only after a negative handle, on the port given to the constructor.
            if (lhandler < 0)
            {
                st = OpenComFiscal(lpuerto, 0);
                lhandler = st;
            }
            return true;
        }

        private string armaCadena(byte[] cadena, int posicion)
        {
            string aux = string.Empty;
            // Each byte becomes the char with the same code. Reading stops at the first zero byte,
            // or after all 512 bytes if none is zero.
            foreach (byte c in cadena)
            {
                if (Convert.ToChar(c) == '\0')
                    break;
                aux = aux + Convert.ToChar(c);
            }
            // Fields are numbered from zero: for a reply A, B, C joined by the separator, posicion
            // 2 gives C and posicion 3 gives the error text. Callers return that error text as if
            // it were a value.
            string[] result = aux.Split(lcar);
            if (result.Count() > posicion)
                return result[posicion];
            else
                return "Error al ejecutar el comando";
        }

        public override bool LimpiaBuffer()
        {
            // Cancels the open document, as AnularFactura does.
            return AnularFactura();
        }

        public override string Modelo2()
        {
            return string.Empty;
        }
    }
}
