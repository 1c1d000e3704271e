/*
 * Wraps the native BemaFi32.dll fiscal-printer library behind the Impresora base class. P/Invoke
 * declarations expose the native entry points, and the overrides turn decimal amounts and free
 * text into the fixed-width digit strings those entry points take. A sale runs through
 * EncabezadoFactura (AnulaCupon, AccionaGaveta, then AbreComprobanteDeVentaEx), RenglonesFactura
 * once per line, CierreFacturaParcial for a net discount or surcharge, and CierreFacturaFinal,
 * which closes the receipt and reads back the receipt number, serial and Z count. Credit notes
 * take EncabezadoDevolucion, DevuelveRenglon or RenglonesDevolucion, then CierreDevolucion.
 * Non-fiscal text uses a managerial report that is opened, filled and closed in that order. The
 * class holds no fields, so every piece of state lives in the printer and the library.
 */
namespace Impresora
{
    using System;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.IO.Ports;
    using System.Windows.Forms;

    /// <summary>
    /// Clase para controlar las impresoras Bematech 4000 (BemaFi32.dll 5.4.0.5)
    /// </summary>
    public class BemaFI32 : Impresora
    {
        /// <summary>
        /// Every native entry point below returns an int status, and wherever the overrides check
        /// it only 1 counts as success. Amounts are passed as digit strings with implied decimals,
        /// which the overrides build from decimals.
        /// </summary>
        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ProgramaAlicuota(string Alicuota, int ICMS_ISS);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ProgramaRedondeo();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ProgramaTruncamiento();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ActivaDesactivaReporteZAutomatico(int flag);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ActivaDesactivaCuponAdicional(int flag);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ActivaDesactivaVinculadoComprobanteNoFiscal(int flag);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ActivaDesactivaImpresionBitmapMA(int flag);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_HoraLimiteReporteZ(string Hora);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ProgramaCliche(string Cliche);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_AbreComprobanteDeVenta(string RIF, string Nombre);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_AbreComprobanteDeVentaEx(string RIF, string Nombre, string Direccion);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_VendeArticulo(string Codigo, string Descripcion, string Alicuota, string TipoCantidad, string Cantidad, int CasasDecimales, string ValorUnitario, string TipoDescuento, string Descuento);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_AnulaArticuloAnterior();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_AnulaCupon();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_CierraCupon(string FormaPago, string IncrementoDescuento, string TipoIncrementoDescuento, string ValorIncrementoDescuento, string ValorPago, string Mensaje);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_IniciaCierreCupon(string IncrementoDescuento, string TipoIncrementoDescuento, string ValorIncrementoDescuento);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_EfectuaFormaPago(string FormaPago, string ValorFormaPago);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_FinalizaCierreCupon(string Mensaje);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_DevolucionArticulo(string Codigo, string Descripcion, string Alicuota, string TipoCantidad, string Cantidad, int CasasDecimales, string ValorUnit, string TipoDescuento, string ValorDesc);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_AbreNotaDeCredito(string Nombre, string NumeroSerie, string RIF, string Dia, string Mes, string Ano, string Hora, string Minuto, string Segundo, string COO, string MsjPromocional);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_LecturaX();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_LecturaXSerial();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ReduccionZ(string Fecha, string Hora);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_InformeGerencial(string Texto);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_CierraInformeGerencial();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_FlagFiscalesIII(int Flag);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_InformeTransacciones(string tipo, string Fechaini, string Fechafim, string Opcion);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_RecebimientoNoFiscal(string IndiceTotalizador, string Valor, string FormaPago);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_AbreComprobanteNoFiscalVinculado(string FormaPago, string Valor, string NumeroCupon);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ImprimeComprobanteNoFiscalVinculado(string Texto);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_CierraComprobanteNoFiscalVinculado();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_Sangria(string Valor);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_Provision(string Valor, string FormaPago);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_AbreInformeGerencial(string NumInforme);

        /// <summary>
        /// The VBByRefStr declarations pass a string by reference for the library to write into, so
        /// its length is the room the library has. UltimoZ, UltimaFactura and SerialImpre pre-pad
        /// the string with spaces for that reason and trim the result.
        /// </summary>
        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_Agregado([MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorIncrementos);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_Cancelamientos([MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorCancelamientos);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_DatosUltimaReduccion([MarshalAs(UnmanagedType.VBByRefStr)] ref string DatosReduccion);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_Descuentos([MarshalAs(UnmanagedType.VBByRefStr)] ref string ValorDescuentos);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroCuponesAnulados([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroCancelamientos);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_RetornoAlicuotas([MarshalAs(UnmanagedType.VBByRefStr)] ref string Alicuotas);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ClavePublica(string Clave);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ContadorSecuencial(string Retorno);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_VentaBrutaDiaria(string Valor);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_BaudrateProgramado(string Baudrate);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_FlagActivacionAlineamientoIzquierda(string Flag);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_FlagSensores(int Flag);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ImprimeClavePublica();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroComprobanteFiscal([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroComprobante);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroSerieMFD([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroSerie);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroSerie([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroSerie);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_NumeroReducciones([MarshalAs(UnmanagedType.VBByRefStr)] ref string NumeroReducciones);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_AccionaGaveta();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_Autenticacion();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_ProgramaCaracterAutenticacion(string Parametros);

        /// <summary>
        /// The drawer state comes back through the out parameter; the int return is only the call
        /// status.
        /// </summary>
        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaEstadoGaveta(out int EstadoGaveta);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_AbrePuertaSerial();

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_CierraPuertaSerial();

        /// <summary>
        /// ACK, ST1 and ST2 are ref parameters filled by the library, so C# requires them to be
        /// assigned before the call.
        /// </summary>
        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_RetornoImpresora(ref int ACK, ref int ST1, ref int ST2);

        [DllImport(@"BemaFi32.dll")]
        public static extern int Bematech_FI_VerificaImpresoraPrendida();


        /// <summary>
        /// Inicializar la clase
        /// </summary>
        public BemaFI32()
        {

        }

        #region Metodos Heredados
        /// <summary>
        /// Envía el encabezado de La factura
        /// </summary>
        /// <param name="cliente">Nombre del cliente</param>
        /// <param name="rif">rif del cliente</param>
        /// <param name="direccion">direccion del cliente</param>
        /// <param name="telefono">telefono del cliente</param>
        public override bool EncabezadoFactura(string cliente, string rif, string direccion, string telefono, string Nfact_profit)
        {

            // Null arguments throw NullReferenceException at these Length checks. Values that are
            // too long are cut, not rejected.
            if (cliente.Length > 41)    // Tamaño maximo para el nombre del cliente
            {
                cliente = cliente.Substring(0, 41);
            }

            if (rif.Length > 18)        // Tamaño maximo para el rif del cliente    
            {
                rif = rif.Substring(0, 18);
            }


            if (direccion.Length > 133) // Tamaño maximo para la direccion del cliente
            {
                direccion = direccion.Substring(0, 133);
            }

            // The port is opened and AnulaCupon runs before the new receipt is opened. None of the
            // native results in this method are checked.
            Bematech_FI_AbrePuertaSerial();
            Bematech_FI_AnulaCupon();

            // Acciona Gaveta Desde la Aplicacion
            int n = Bematech_FI_AccionaGaveta();
            // The invoice number travels inside the address text: address "Av 1" with number "123"
            // becomes "Av 1   Numero: 123". The suffix is added after the 133-character cut, so
            // the string sent can be longer than 133.
            n = Bematech_FI_AbreComprobanteDeVentaEx(rif, cliente, direccion + "   Numero: " + Nfact_profit);
            Bematech_FI_CierraPuertaSerial();
            // Returns true whatever the native calls reported, so the caller cannot tell from this
            // value whether the receipt opened.
            return true;
        }



        /// <summary>
        /// Obtiene el modelo de la impresora conectada
        /// </summary>
        /// <returns>El modelo de la impresora</returns>
        public override string Modelo()
        {
            // Identification depends only on VerificaImpresoraPrendida returning exactly 1. Any
            // other code gives the negative model string.
            int n = Bematech_FI_VerificaImpresoraPrendida();
            if (n == 1)
            {
                n = Bematech_FI_ReduccionZ("", "");
                return "BEMATECH";
            }
            return "NO BEMATECH";
        }

        public string Modelo3()
        {
            return "TEst arrecho";
        }

        /// <summary>
        /// Envía el Reporte Z
        /// </summary>
        public override bool ReporteZ()
        {
            // True means only that the printer answered. The ReduccionZ code in n is never tested,
            // and empty date and time strings are passed.
            int n = Bematech_FI_VerificaImpresoraPrendida();
            if (n == 1)
            {
                n = Bematech_FI_ReduccionZ("", "");
                return true;
            }
            return false;
        }


        /// <summary>
        /// Envía el reporte X a la impresora
        /// </summary>
        public override bool ReporteX()
        {
            // As in ReporteZ, the LecturaX result is discarded, so true confirms only that the
            // printer responded.
            int n = Bematech_FI_VerificaImpresoraPrendida();
            if (n == 1)
            {
                n = Bematech_FI_LecturaX();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Envia los renglones de la factura a la impresora fiscal para imprimir
        /// </summary>
        /// <param name="tasa">% de impuesto a aplicar al producto</param>
        /// <param name="cantidad">Cantidad del producto</param>
        /// <param name="precio">Precio Unitario del producto</param>
        /// <param name="descripcion">Descripcion del producto</param>
        /// <param name="codigo">Codigo del producto</param>
        /// <param name="descuento">Descuento</param>
        public override bool RenglonesFactura(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {

            int n = 0;
            int entero = 0;
            int decimales = 0;
            string precio_pas = string.Empty;
            string pdescuento = string.Empty;
            string codigo_prod = string.Empty;
            string cantidad_pas = string.Empty;

            // The price becomes its integer digits followed by exactly two truncated decimal
            // digits, with no separator. For example, 12.345 gives entero 12 and decimales 34, so
            // "1234", and 5.5 gives "0550". The {0:00} format pads to at least two digits but does
            // not cap, so 1234.56 gives "123456".
            entero = (int)decimal.Truncate(precio);
            decimales = (int)decimal.Truncate((precio - entero) * 100);
            precio_pas = String.Format("{0:00}", entero);
            precio_pas = precio_pas + String.Format("{0:00}", decimales);


            // Quantity uses three decimal digits: 2.5 gives "02500", and 1.2345 gives "01234"
            // because the fourth decimal is truncated, not rounded.
            entero = (int)decimal.Truncate(cantidad);
            decimales = (int)decimal.Truncate((cantidad - entero) * 1000);
            cantidad_pas = String.Format("{0:00}", entero);
            cantidad_pas = cantidad_pas + String.Format("{0:000}", decimales);

            // The discount is a percentage in the same two-decimal form, so 7.5 gives "0750". A
            // zero or negative discount sends "0000".
            if (descuento > 0)
            {
                entero = (int)decimal.Truncate(descuento);
                decimales = (int)decimal.Truncate((descuento - entero) * 100);
                pdescuento = String.Format("{0:00}", entero);
                pdescuento = pdescuento + String.Format("{0:00}", decimales);
            }
            else
            {
                pdescuento = "0000";
            }

            n = Bematech_FI_AbrePuertaSerial();

            // Only the first two characters of the rate are kept, and the VendeArticulo call turns
            // them into the tax code. "16" gives "1600", "8" gives "0800", and any rate that
            // parses to zero ("0", "00") gives "II". A rate int.Parse cannot read throws
            // FormatException after the port was opened and before the item is sent.
            if (tasa.Length >= 2)
            {
                tasa = tasa.Substring(0, 2);
            }


            // Codes over 12 characters are trimmed, stripped of inner spaces and cut to 12.
            // Shorter codes are only trimmed, so their inner spaces stay. In the call,
            // descriptions are cut to 29 characters, quantity type is "F" and the discount type is
            // "%".
            if (codigo.Length > 12)
            {
                codigo_prod = codigo.Trim().Replace(" ", "").Substring(0, 12);
            }
            else
            {
                codigo_prod = codigo.Trim();
            }

            // se procede a vender el Articulo 
            n = Bematech_FI_VendeArticulo(codigo_prod,
                                            (descripcion.Length > 29 ? descripcion.Substring(0, 29) : descripcion),
                                            int.Parse(tasa) != 0 ? tasa.Length == 2 ? tasa.Trim() + "00" : "0" + tasa.Trim() + "00" : "II",
                                            "F",
                                            cantidad_pas,
                                            2,
                                            precio_pas,
                                            "%",
                                            pdescuento);
            // The method's result is the CierraPuertaSerial code. The VendeArticulo code held in n
            // is overwritten before the comparison.
            n = Bematech_FI_CierraPuertaSerial();
            return n == 1;

        } //end function


        /// <summary>
        /// Envía el cierre parcial de la factura, ya sea descuento o recargo
        /// </summary>
        /// <param name="descuento">Descuento a aplicar</param>
        /// <param name="recargo">Recargo a aplicar</param>
        /// <returns>0 NO se imprimio, 1 Si se imprimio</returns>
        public override bool CierreFacturaParcial(decimal descuento, decimal recargo)
        {

            int n;
            int decimales;
            int entero = 0;
            string valor_var = string.Empty;
            string llamada_dll = string.Empty;

            // Discount and surcharge are netted into one percentage adjustment. With descuento 10
            // and recargo 3 it sends "D" with "0700"; with descuento 2 and recargo 5 it sends "A"
            // with "0300".
            if (descuento > recargo)
            {
                descuento = descuento - recargo;
                entero = (int)decimal.Truncate(descuento);
                decimales = (int)decimal.Truncate((descuento - (decimal)entero) * 100);
                valor_var = String.Format("{0:00}", entero);
                valor_var = valor_var + String.Format("{0:00}", decimales);
                n = Bematech_FI_IniciaCierreCupon("D", "%", valor_var);

                return n == 1;
            }
            else
            {
                // Equal amounts land here with a difference of 0, so IniciaCierreCupon is still
                // called, with surcharge "A" and "0000".
                descuento = recargo - descuento;
                if (descuento > 0)
                {
                    entero = (int)decimal.Truncate(descuento);
                    decimales = (int)decimal.Truncate((descuento - (decimal)entero) * 100);
                    valor_var = String.Format("{0:00}", entero);
                    valor_var = valor_var + String.Format("{0:00}", decimales);
                }
                else
                {
                    valor_var = "0000";
                }

                n = Bematech_FI_IniciaCierreCupon("A", "%", valor_var);
                return n == 1;
            }
        }//end function

        #endregion

        #region Bematech

        /// <summary>
        /// Of its parameters, only the three ref outputs are used. It closes the receipt with a
        /// fixed cash payment form, a "D" "%" "0000" adjustment, payment value "00,00" and a fixed
        /// closing message. It then fills the refs with the receipt number, printer serial and Z
        /// count. Those read-back helpers open and close the port themselves. The int returned is
        /// the final CierraPuertaSerial code, which CierreDevolucion compares to 1.
        /// </summary>
        public override int CierreFacturaFinal(
            ref string fact_num,
            ref string serial,
            ref string NumZ,
            int tipo,
            string telef,
            string direc,
            string vendedor,
            string turno,
            string num_fac,
            string caja,
            string sucursal,
            string cajero,
            string totalItems,
            string vuelto,
            decimal totalPag)
        {
            int result = Bematech_FI_AbrePuertaSerial();
            result = Bematech_FI_CierraCupon("Efectivo", "D", "%", "0000", "00,00", "Gracias, vuelva siempre !!!");
            fact_num = UltimaFactura();
            serial = SerialImpre();
            NumZ = UltimoZ();
            result = Bematech_FI_CierraPuertaSerial();
            return result;
        }

        /// <summary>
        /// Like EncabezadoFactura, it calls AnulaCupon and AccionaGaveta first, then opens a credit
        /// note instead of a receipt. It returns whether that open returned 1. The telefono,
        /// direccion and Ndevol arguments are not used.
        /// </summary>
        public override bool EncabezadoDevolucion(string cliente,
                                                string rif,
                                                string direccion,
                                                string telefono,
                                                string Nfact_profit,
                                                string fechafact,
                                                string serial,
                                                string Ndevol)
        {
            int n = Bematech_FI_AbrePuertaSerial();
            n = Bematech_FI_AnulaCupon();

            // Acciona Gaveta Desde la Aplicacion
            n = Bematech_FI_AccionaGaveta();
            // fechafact must hold the day at characters 0-1, the month at 3-4 and a four-digit
            // year at 6-9, of which only the last two digits (8-9) are sent. A string shorter than
            // 10 characters makes Substring throw. The hour, minute, second and message arguments
            // are constants, and Nfact_profit goes in as the COO number.
            n = Bematech_FI_AbreNotaDeCredito(cliente,
                                                serial,
                                                rif,
                                                fechafact.Substring(0, 2),
                                                fechafact.Substring(3, 2),
                                                fechafact.Substring(8, 2),
                                                "02",
                                                "25",
                                                "12",
                                                Nfact_profit,
                                                "");
            return n == 1;
        }



        /// <summary>
        /// Envía los renglones de la devolución de la factura a la impresora fiscal para imprimir
        /// </summary>
        /// <param name="tasa">% de impuesto a aplicar al producto</param>
        /// <param name="cantidad">Cantidad del producto</param>
        /// <param name="precio">Precio Unitario del producto</param>
        /// <param name="descripcion">Descripcion del producto</param>
        /// <param name="codigo">Codigo del producto</param>
        /// <param name="descuento">Descuento</param>
        public override bool RenglonesDevolucion(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            int n;
            string precio_pas = string.Empty;
            string pdescuento = string.Empty;
            string codigo_prod = string.Empty;

            // The price is the decimal times 100 rendered with ToString, so its text follows the
            // value's scale and the current culture. For example, 12.34 gives "1234.00" under a
            // culture that uses a period.
            decimal pprecio = precio * 100;
            precio_pas = pprecio.ToString();
            precio_pas = precio_pas.Substring(0, precio_pas.Length - 2) + precio_pas.Substring(precio_pas.Length - 2, 2);

            // For a whole-number discount, the padding and Remove keep one leading zero plus the
            // last three characters: 5 becomes "500", then "0000500", then "0500".
            if (descuento > 0)
            {
                decimal pdesc = descuento * 100;
                pdescuento = pdesc.ToString();
                pdescuento = "0000" + pdescuento.Substring(0, pdescuento.Length - 2) + pdescuento.Substring(pdescuento.Length - 2, 2);
                pdescuento = pdescuento.Remove(1, pdescuento.Length - 4);
            }
            else
            {
                pdescuento = "0000";
            }

            n = Bematech_FI_AbrePuertaSerial();
            // Rate and code are cut as in RenglonesFactura, but the tax code here has no "II"
            // case: "0" and "00" both give "0000". The line goes through VendeArticulo with
            // quantity type "I" and the raw cantidad.ToString().
            if (tasa.Length >= 2)
            {
                tasa = tasa.Substring(0, 2);
            }

            if (codigo.Length > 12)
            {
                codigo_prod = codigo.Trim().Replace(" ", "").Substring(0, 12);
            }
            else
            {
                codigo_prod = codigo.Trim();
            }


            // se procede a vender el Articulo 
            n = Bematech_FI_VendeArticulo(codigo_prod,
                                            (descripcion.Length > 29 ? descripcion.Substring(0, 29) : descripcion),
                                            tasa.Length == 2 ? tasa.Trim() + "00" : "0" + tasa.Trim() + "00",
                                            "I",
                                            cantidad.ToString(),
                                            2,
                                            precio_pas,
                                            "%",
                                            pdescuento);



            // As in the other line methods, the value compared to 1 is the port-close code, not
            // the VendeArticulo code.
            n = Bematech_FI_CierraPuertaSerial();

            return n == 1;

        } //end function



        /// <summary>
        /// Price, quantity and discount are formatted exactly as in RenglonesFactura (for example,
        /// 2.5 units gives "02500"). The line is sent through DevolucionArticulo, and the tax code
        /// has no "II" case: rate "0" gives "0000" and "5" gives "0500". Like the other line
        /// methods, it returns the CierraPuertaSerial code compared to 1.
        /// </summary>
        public override bool DevuelveRenglon(string tasa, decimal cantidad, decimal precio, string descripcion, string codigo, decimal descuento)
        {
            int n;
            int decimales = 0;
            int entero = 0;
            string precio_pas = string.Empty;
            string pdescuento = string.Empty;
            string codigo_prod = string.Empty;
            string cantidad_pas = string.Empty;

            entero = (int)decimal.Truncate(precio);
            decimales = (int)decimal.Truncate((precio - entero) * 100);
            precio_pas = String.Format("{0:00}", entero);
            precio_pas = precio_pas + String.Format("{0:00}", decimales);

            entero = (int)decimal.Truncate(cantidad);
            decimales = (int)decimal.Truncate((cantidad - entero) * 1000);
            cantidad_pas = String.Format("{0:00}", entero);
            cantidad_pas = cantidad_pas + String.Format("{0:000}", decimales);

            if (descuento > 0)
            {
                entero = (int)decimal.Truncate(descuento);
                decimales = (int)decimal.Truncate((descuento - entero) * 100);
                pdescuento = String.Format("{0:00}", entero);
                pdescuento = pdescuento + String.Format("{0:00}", decimales);
            }
            else
            {
                pdescuento = "0000";
            }

            n = Bematech_FI_AbrePuertaSerial();
            if (tasa.Length >= 2)
            {
                tasa = tasa.Substring(0, 2);
            }
            if (codigo.Length > 12)
            {
                codigo_prod = codigo.Trim().Replace(" ", "").Substring(0, 12);
            }
            else
            {
                codigo_prod = codigo.Trim();
            }

            n = Bematech_FI_DevolucionArticulo(codigo_prod,
                                                (descripcion.Length > 29 ? descripcion.Substring(0, 29) : descripcion),
                                                tasa.Length == 2 ? tasa.Trim() + "00" : "0" + tasa.Trim() + "00",
                                                "F",
                                                cantidad_pas,
                                                2,
                                                precio_pas,
                                                "%",
                                                pdescuento);

            n = Bematech_FI_CierraPuertaSerial();
            return n == 1;
        }

        /// <summary>
        /// Sends AnulaCupon directly, without opening or closing the port. LimpiaBuffer also goes
        /// through here.
        /// </summary>
        public override bool AnularFactura()
        {
            int n = Bematech_FI_AnulaCupon();
            return n == 1;
        }


        /// <summary>
        /// A fixed answer: the class has no setting that could change it.
        /// </summary>
        public override bool CapacidadDevuelveRparcial()
        {
            return true;
        }

        /// <summary>
        /// Opens managerial report "01" and returns true without checking the status. Lines then go
        /// through RenglonDocumentoNOFiscal, and CierreDocumentoNOFiscal ends the report.
        /// </summary>
        public override bool AbreDocumentoNOFiscal()
        {
            Bematech_FI_AbreInformeGerencial("01");
            return true;
        }

        /// <summary>
        /// The four spaces form the buffer NumeroReducciones writes into. Leftover padding is
        /// trimmed, and if nothing was written the result is an empty string. The status code is
        /// not checked.
        /// </summary>
        public override string UltimoZ()
        {
            string z = string.Empty;
            z = z.PadLeft(4, ' ');
            Bematech_FI_AbrePuertaSerial();
            Bematech_FI_NumeroReducciones(ref z);
            Bematech_FI_CierraPuertaSerial();
            return z.Trim();
        }

        /// <summary>
        /// Same pattern as UltimoZ, with a six-character buffer for the receipt number.
        /// </summary>
        public override string UltimaFactura()
        {
            string z = string.Empty;
            z = z.PadLeft(6, ' ');
            Bematech_FI_AbrePuertaSerial();
            Bematech_FI_NumeroComprobanteFiscal(ref z);
            Bematech_FI_CierraPuertaSerial();
            return z.Trim();
        }

        /// <summary>
        /// Same pattern again, with a fifteen-character buffer for the printer serial.
        /// </summary>
        public override string SerialImpre()
        {
            string z = string.Empty;
            z = z.PadLeft(15, ' ');
            Bematech_FI_AbrePuertaSerial();
            Bematech_FI_NumeroSerie(ref z);
            Bematech_FI_CierraPuertaSerial();
            return z.Trim();
        }

        /// <summary>
        /// True only when VerificaImpresoraPrendida returns exactly 1. The port is not opened
        /// first.
        /// </summary>
        public override bool ProbarConexion()
        {
            int n = Bematech_FI_VerificaImpresoraPrendida();
            if (n != 1)
            {
                return false;
            }
            return true;
        }

        public override bool PermiteRecargoGlobal()
        {
            return true;
        }

        /// <summary>
        /// Fires the drawer directly, without the AbrePuertaSerial/CierraPuertaSerial bracket the
        /// line methods use.
        /// </summary>
        public override bool abrirGaveta()
        {
            int n = Bematech_FI_AccionaGaveta();
            return n == 1;
        }

        /// <summary>
        /// Comment support is reported as absent here and in manejaComentarioFinal, and
        /// RenglonesComentario and imprimeComentarioFinal throw NotSupportedException. Callers must
        /// check these flags before using those methods.
        /// </summary>
        public override int manejaComentario()
        {
            return 0;
        }

        public override bool manejaComentarioFinal()
        {
            return false;
        }
        #endregion

        /// <summary>
        /// Passes 0 for totalPag, which CierreFacturaFinal ignores, and turns its port-close code
        /// into a bool.
        /// </summary>
        public override bool CierreDevolucion(ref string fact_num, ref string serial, ref string NumZ, int tipo, string telef, string direc, string vendedor, string turno, string num_fac, string caja, string sucursal, string cajero, string totalItems, string vuelto)
        {
            // The credit note is closed like the receipt, with the same payment and read-backs.
            return CierreFacturaFinal(ref fact_num, ref serial, ref NumZ, tipo, telef, direc, vendedor, turno, num_fac, caja, sucursal, cajero, totalItems, vuelto, 0) == 1;
        }

        /// <summary>
        /// Netting of discount and surcharge is the same as on the sale path, including the "A"
        /// with "0000" result when the two are equal.
        /// </summary>
        public override bool CierreDevolucionParcial(decimal descuento, decimal recargo)
        {
            return CierreFacturaParcial(descuento, recargo);
        }

        /// <summary>
        /// Clearing the buffer here means voiding the current receipt through AnulaCupon.
        /// </summary>
        public override bool LimpiaBuffer()
        {
            return AnularFactura();
        }

        /// <summary>
        /// Always returns an empty string; only Modelo queries the printer.
        /// </summary>
        public override string Modelo2()
        {
            return string.Empty;
        }

        public override bool RenglonDocumentoNOFiscal(string linea)
        {
            // Prints on the managerial report opened by AbreDocumentoNOFiscal.
            int n = Bematech_FI_InformeGerencial(linea);
            return n == 1;
        }

        /// <summary>
        /// The linea argument is not printed; only CierraInformeGerencial is sent.
        /// </summary>
        public override bool CierreDocumentoNOFiscal(string linea)
        {
            int n = Bematech_FI_CierraInformeGerencial();
            return n == 1;
        }

        /// <summary>
        /// Always throws, consistent with manejaComentario returning 0.
        /// </summary>
        public override bool RenglonesComentario(string linea)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws, consistent with manejaComentarioFinal returning false.
        /// </summary>
        public override void imprimeComentarioFinal(string vendedor, string turno, string num_fac, string caja, string sucursal, string supervisor)
        {
            throw new NotSupportedException();
        }
    }
}
