/*
 * Tests that several fiscal printer drivers turn an invoice or return line into the right printer
 * command, and that closing documents advances the document number. Drivers are checked in one of
 * three ways: through the string field lcadena, through the command lists on TFHKAOKI.Mi_Enlace
 * and FPtest.FPctrl, or by reading command text back from BemaFi32.dll and winfis32.dll through
 * their Comandos export. UltimoComando does that read and returns only the most recent command
 * line. Each number in the expected strings is fixed-width and zero-padded, so a change in width
 * or decimals breaks the matching assertion.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Impresora;
using Xunit;

namespace Drarara.Tests
{
    public class Part002Tests
    {
        /// <summary>
        /// P/Invoke binding to the Comandos export. UltimoComando first calls it with a null buffer
        /// and size 0 and uses the return value as the needed length.
        /// </summary>
        [DllImport("BemaFi32.dll", EntryPoint = "Comandos")]
        static extern int ComandosBemaFi32(StringBuilder destino, int tamano);

        [DllImport("winfis32.dll", EntryPoint = "Comandos")]
        static extern int ComandosWinfis32(StringBuilder destino, int tamano);

        /// <summary>
        /// Uses a two-call pattern: the first call only sizes the buffer, and the second fills it.
        /// Trailing newlines are trimmed before splitting, so the last element is the newest
        /// command rather than an empty string. Example: "A\nB\n" becomes "A\nB", then ["A","B"],
        /// then "B".
        /// </summary>
        static string UltimoComando(Func<StringBuilder, int, int> comandos)
        {
            // Adds one character to the reported length as room for a terminator. The second call
            // receives that capacity as its size limit.
            StringBuilder destino = new StringBuilder(comandos(null, 0) + 1);
            comandos(destino, destino.Capacity);
            return destino.ToString().TrimEnd('\n').Split('\n').Last();
        }

        [Fact]
        public void TFHKA350StarArmaElRenglonDeFacturaYSuDescuento()
        {
            TFHKA350Star impresora = new TFHKA350Star();

            Assert.True(impresora.RenglonesFactura("12", 2.5m, 12.345m, "Harina PAN", "001", 0m));
            // The "!" prefix goes with rate "12". The price 12.345 appears as 0000001234 (ten
            // digits, two decimals, no third digit). The quantity 2.5 appears as 00002500 (eight
            // digits, three decimals), and the description is padded to 36 characters.
            Assert.Equal("!" + "0000001234" + "00002500" + "Harina PAN".PadRight(36), impresora.lcadena);

            Assert.True(impresora.RenglonesFactura("0", 1m, 10m, "Sal", "002", 5.5m));
            // With a nonzero discount, lcadena holds the discount command instead: "p-" plus the
            // percentage in four digits with two decimals, so 5.5 becomes 0550.
            Assert.Equal("p-0550", impresora.lcadena);
        }

        [Fact]
        public void TFHKAOKIYBMCCAMELEnvianLaCantidadConTresDecimales()
        {
            Assert.True(new TFHKAOKI().RenglonesFactura("0", 2.5m, 10.25m, "Harina PAN", "001", 0m));
            // For TFHKAOKI the price takes nine digits followed by a "0". BMCCAMEL below sends the
            // same price as ten digits with no extra character.
            Assert.Equal(" " + "000001025" + "0" + "00002500" + "Harina PAN", TFHKAOKI.Mi_Enlace.Comandos[TFHKAOKI.Mi_Enlace.Comandos.Count - 1]);

            Assert.True(new BMCCAMEL().RenglonesFactura("0", 2.5m, 10.25m, "Harina PAN", "001", 0m));
            Assert.Equal(" " + "0000001025" + "00002500" + "Harina PAN", FPtest.FPctrl.Comandos[FPtest.FPctrl.Comandos.Count - 1]);
        }

        [Fact]
        public void TFHKAOKIYBMCCAMELEnvianPrecioYCantidadDelRenglonDevuelto()
        {
            Assert.True(new TFHKAOKI().RenglonesDevolucion("0", 1.5m, 10.25m, "Harina PAN", "001", 0m));
            // Return lines use the "d0" prefix and otherwise keep each driver's invoice layout for
            // price and quantity.
            Assert.Equal("d0" + "000001025" + "0" + "00001500" + "Harina PAN", TFHKAOKI.Mi_Enlace.Comandos[TFHKAOKI.Mi_Enlace.Comandos.Count - 1]);

            Assert.True(new BMCCAMEL().RenglonesDevolucion("0", 1.5m, 10.25m, "Harina PAN", "001", 0m));
            Assert.Equal("d0" + "0000001025" + "00001500" + "Harina PAN", FPtest.FPctrl.Comandos[FPtest.FPctrl.Comandos.Count - 1]);

            Assert.True(new BMCCAMEL().RenglonesDevolucion("0", 1.5m, 10.25m, "Harina PAN", "001", 5.5m));
            // A discount on a BMCCAMEL return line is sent as the same "p-0550" command as on an
            // invoice.
            Assert.Equal("p-0550", FPtest.FPctrl.Comandos[FPtest.FPctrl.Comandos.Count - 1]);
        }

        [Fact]
        public void TFHKAOKIYBMCCAMELCierranUnaSegundaFacturaYUnaDevolucion()
        {
            // The ref variables are shared by both drivers and all three closes, so each call
            // receives whatever the previous call left in them.
            string fact = null, serial = null, numZ = null;
            foreach (Impresora.Impresora impresora in new Impresora.Impresora[] { new TFHKAOKI(), new BMCCAMEL() })
            {
                Assert.Equal(1, impresora.CierreFacturaFinal(ref fact, ref serial, ref numZ, 2, "", "", "", "", "", "", "", "", "2", "0", 40.83m));
                Assert.Equal(1, impresora.CierreFacturaFinal(ref fact, ref serial, ref numZ, 2, "", "", "", "", "", "", "", "", "2", "0", 40.83m));
                Assert.True(impresora.CierreDevolucion(ref fact, ref serial, ref numZ, 2, "", "", "", "", "", "", "", "", "1", "0"));
                Assert.NotNull(impresora.UltimaFactura());
            }
        }

        [Fact]
        public void BemaFI32EnviaElRenglonYNumeraCadaFacturaCerrada()
        {
            BemaFI32 impresora = new BemaFI32();
            Assert.True(impresora.RenglonesFactura("12", 2.5m, 10.25m, "Harina PAN", "001", 0m));
            // Comma-separated fields: code, description, rate 12 as 1200, quantity 02500, price
            // 1025, and a four-digit discount.
            Assert.Equal("VendeArticulo,001,Harina PAN,1200,F,02500,2,1025,%,0000", UltimoComando(ComandosBemaFi32));

            string fact = null, serial = null, numZ = null;
            Assert.Equal(1, impresora.CierreFacturaFinal(ref fact, ref serial, ref numZ, 2, "", "", "", "", "", "", "", "", "1", "0", 25.62m));
            // The number is parsed after each close so the second close can be checked to produce
            // exactly the next one.
            int primera = int.Parse(fact);
            Assert.Equal(1, impresora.CierreFacturaFinal(ref fact, ref serial, ref numZ, 2, "", "", "", "", "", "", "", "", "1", "0", 25.62m));
            Assert.Equal(primera + 1, int.Parse(fact));
        }

        [Fact]
        public void HassarEnviaLaCantidadConTresDecimalesYNumeraCadaFacturaYDevolucionCerrada()
        {
            Hassar impresora = new Hassar("COM1");
            Assert.True(impresora.RenglonesFactura("12", 2.5m, 10.25m, "Harina PAN", "001", 0m));
            Assert.Equal("B\u001cHarina PAN\u001c0002500\u001c000001025\u001c1200\u001cM\u001c", UltimoComando(ComandosWinfis32));

            string fact = null, serial = null, numZ = null;
            Assert.True(impresora.EncabezadoFactura("Cliente", "J-123", "", "", "F001"));
            Assert.Equal(1, impresora.CierreFacturaFinal(ref fact, ref serial, ref numZ, 2, "", "", "", "", "", "", "", "", "1", "0", 25.62m));
            int primera = int.Parse(fact);
            Assert.True(impresora.EncabezadoFactura("Cliente", "J-123", "", "", "F002"));
            Assert.Equal(1, impresora.CierreFacturaFinal(ref fact, ref serial, ref numZ, 2, "", "", "", "", "", "", "", "", "1", "0", 25.62m));
            Assert.Equal(primera + 1, int.Parse(fact));
            // The return header points at invoice F002. Its close takes the next number from the
            // same counter as invoices, two past the first.
            Assert.True(impresora.EncabezadoDevolucion("Cliente", "J-123", "", "", "F002", "01/02/202610:00", "1", "D001"));
            Assert.True(impresora.CierreDevolucion(ref fact, ref serial, ref numZ, 2, "", "", "", "", "", "", "", "", "1", "0"));
            Assert.Equal(primera + 2, int.Parse(fact));
        }

        [Fact]
        public void TFHKAOKIYBMCCAMELEnvianLaTasaDelOchoYLaDescripcionRellenaDeEspacios()
        {
            // Rate "8" gives the '"' prefix. The description, padded to 130 characters, is sent
            // without the trailing spaces.
            Assert.True(new TFHKAOKI().RenglonesFactura("8", 1m, 10m, "Harina PAN".PadRight(130), "001", 0m));
            Assert.Equal("\"" + "000001000" + "0" + "00001000" + "Harina PAN", TFHKAOKI.Mi_Enlace.Comandos[TFHKAOKI.Mi_Enlace.Comandos.Count - 1]);
            Assert.True(new TFHKAOKI().RenglonesDevolucion("0", 1m, 10m, "Harina PAN".PadRight(40), "001", 0m));
            Assert.EndsWith("00001000Harina PAN", TFHKAOKI.Mi_Enlace.Comandos[TFHKAOKI.Mi_Enlace.Comandos.Count - 1]);

            // BMCCAMEL accepts the rate written "8,00" and gives it the same prefix as "8".
            Assert.True(new BMCCAMEL().RenglonesFactura("8,00", 1m, 10m, "Harina PAN".PadRight(40), "001", 0m));
            Assert.Equal("\"" + "0000001000" + "00001000" + "Harina PAN", FPtest.FPctrl.Comandos[FPtest.FPctrl.Comandos.Count - 1]);
            Assert.True(new BMCCAMEL().RenglonesDevolucion("0", 1m, 10m, "Harina PAN".PadRight(40), "001", 0m));
            Assert.EndsWith("00001000Harina PAN", FPtest.FPctrl.Comandos[FPtest.FPctrl.Comandos.Count - 1]);
        }

        [Fact]
        public void HassarAbreElPuertoDeDosCifras()
        {
            // The winfis32 stand-in gives the port's number as its handle.
            Hassar impresora = new Hassar("COM12");
            // Reads the private field lhandler by reflection. A value of 12 shows that both digits
            // of "COM12" were taken.
            Assert.Equal(12, typeof(Hassar).GetField("lhandler", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(impresora));
        }
    }
}
