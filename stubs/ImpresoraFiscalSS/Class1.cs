// Stand-in for the printer maker's ImpresoraFiscalSS library (a device: an Epson fiscal printer).
// It answers as a connected printer would: every reply is comma-separated with status "200" in the
// third field, and the other fields (counters, serial) are zero. Comandos keeps each call received, in
// order, as its name and arguments joined by commas.
namespace ImpresoraFiscalSS
{
    public class Class1
    {
        public System.Collections.Generic.List<string> Comandos = new System.Collections.Generic.List<string>();

        private string Respuesta(params object[] comando)
        {
            Comandos.Add(string.Join(",", comando));
            return "0,0,200,0,0,0,0,0,0,0";
        }

        public bool Abrir_Puerto(string puerto) { return true; }

        public string Abrir_Fiscal(string tipo, string cliente, string rif, string factura, string serial, string fecha, string hora) { return Respuesta("Abrir_Fiscal", tipo, cliente, rif, factura, serial, fecha, hora); }

        public string Item_Fiscal(string tipo, string descripcion, string tasa, double cantidad, double precio) { return Respuesta("Item_Fiscal", tipo, descripcion, tasa, cantidad, precio); }

        public string Pago_Des_Cancel_Fiscal(string tipo, string descripcion, string tasa, double monto) { return Respuesta("Pago_Des_Cancel_Fiscal", tipo, descripcion, tasa, monto); }

        public string Cerrar_Fiscal(string linea1, string linea2, string linea3, string linea4, string linea5, string linea6, string linea7, string linea8, string linea9, string linea10) { return Respuesta("Cerrar_Fiscal", linea1, linea2, linea3, linea4, linea5, linea6, linea7, linea8, linea9, linea10); }

        public string Texto_Fiscal(string texto) { return Respuesta("Texto_Fiscal", texto); }

        public string Abrir_No_Fiscal() { return Respuesta("Abrir_No_Fiscal"); }

        public string Texto_No_Fiscal(string texto) { return Respuesta("Texto_No_Fiscal", texto); }

        public string Cerrar_No_Fiscal() { return Respuesta("Cerrar_No_Fiscal"); }

        public string Reporte_X() { return Respuesta("Reporte_X"); }

        public string Reporte_Z() { return Respuesta("Reporte_Z"); }

        public string Status_IF(string tipo) { return Respuesta("Status_IF", tipo); }

        public string serial_IF() { return Respuesta("serial_IF"); }

        public string Abrir_Gaveta1() { return Respuesta("Abrir_Gaveta1"); }
    }
}
