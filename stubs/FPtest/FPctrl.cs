// Stand-in for the printer maker's FPctrl library (a device: a BMC fiscal printer on a serial port).
// It answers as a connected printer would: the port opens, every command returns 1 with status and
// error 0, and a status upload writes the status of a printer with no documents yet (every line zero).
// Comandos keeps each command received, in order.
namespace FPtest
{
    public static class FPctrl
    {
        public static System.Collections.Generic.List<string> Comandos = new System.Collections.Generic.List<string>();

        public static bool OpenFpctrl(string puerto) { return true; }

        public static bool CloseFpctrl() { return true; }

        public static int SendCmd(ref int status, ref int error, string cmd)
        {
            Comandos.Add(cmd);
            status = 0;
            error = 0;
            return 1;
        }

        public static int UploadReportCmd(ref int status, ref int error, string cmd, string archivo)
        {
            Comandos.Add(cmd);
            System.IO.File.WriteAllLines(archivo, System.Linq.Enumerable.Repeat("0", 12));
            status = 0;
            error = 0;
            return 1;
        }
    }
}
