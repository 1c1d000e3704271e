namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Tipo del documento de salida de la generación de recibos, guardado como entero en
    /// ReciboPdfGenBO.TipoDocSalida.
    /// </summary>
    public enum TipoDocSalida
    {
    }
}
