namespace Drarara.Nomina.BusinessObject.CalendarioTrabajadorServices {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerSiguienteCompletedEventHandler(object sender, ObtenerSiguienteCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3031")]
    public delegate void ObtenerUltimoCompletedEventHandler(object sender, ObtenerUltimoCompletedEventArgs e);
}
