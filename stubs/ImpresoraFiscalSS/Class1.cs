// Stand-in for the printer maker's ImpresoraFiscalSS library (a device: an Epson fiscal printer).
// It answers as a connected printer would: every reply is comma-separated with status "200" in the
// third field, and the other fields (counters, serial) are zero.
namespace ImpresoraFiscalSS
{
    public class Class1
    {
        private const string Respuesta = "0,0,200,0,0,0,0,0,0,0";

        public bool Abrir_Puerto(string puerto) { return true; }

        public string Abrir_Fiscal(string tipo, string cliente, string rif, string factura, string serial, string fecha, string hora) { return Respuesta; }

        public string Item_Fiscal(string tipo, string descripcion, string tasa, double cantidad, double precio) { return Respuesta; }

        public string Pago_Des_Cancel_Fiscal(string tipo, string descripcion, string tasa, double monto) { return Respuesta; }

        public string Cerrar_Fiscal(string linea1, string linea2, string linea3, string linea4, string linea5, string linea6, string linea7, string linea8, string linea9, string linea10) { return Respuesta; }

        public string Texto_Fiscal(string texto) { return Respuesta; }

        public string Abrir_No_Fiscal() { return Respuesta; }

        public string Texto_No_Fiscal(string texto) { return Respuesta; }

        public string Cerrar_No_Fiscal() { return Respuesta; }

        public string Reporte_X() { return Respuesta; }

        public string Reporte_Z() { return Respuesta; }

        public string Status_IF(string tipo) { return Respuesta; }

        public string serial_IF() { return Respuesta; }

        public string Abrir_Gaveta1() { return Respuesta; }
    }
}
