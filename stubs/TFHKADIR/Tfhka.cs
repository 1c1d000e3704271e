// Stand-in for the printer maker's TFHKADIR library (a device: a fiscal printer on a serial port).
// It answers as a connected printer would: every command is accepted, and a status upload writes a
// status line of a printer with no documents yet (every field zero) to the file asked for.
// Comandos keeps each command received, in order.
namespace TFHKADIR
{
    public class Tfhka
    {
        public System.Collections.Generic.List<string> Comandos = new System.Collections.Generic.List<string>();

        public Tfhka(string puerto)
        {
        }

        public bool SendCmd(string cmd)
        {
            Comandos.Add(cmd);
            return true;
        }

        public bool UploadReportCmd(string cmd, string archivo)
        {
            Comandos.Add(cmd);
            System.IO.File.WriteAllText(archivo, new string('0', 80) + System.Environment.NewLine);
            return true;
        }
    }
}
