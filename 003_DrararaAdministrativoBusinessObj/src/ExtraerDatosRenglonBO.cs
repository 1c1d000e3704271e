namespace Drarara.Administrativo.BusinessObjects
{    
    /// <summary>
    /// Has no members apart from the empty constructor.
    /// </summary>
    internal class ExtraerDatosRenglonBO
    {
        public ExtraerDatosRenglonBO()
        { }
    }//Fin de la clase ExtraerDatosRenglonBO
}//Fin del Namespace Drarara.Administrativo.BusinessObjects
