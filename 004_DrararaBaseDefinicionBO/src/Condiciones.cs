namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Número de condiciones que se combinan en un filtro.
    /// </summary>
    public enum Condiciones
    {
        /// <summary>
        /// Values are one less than the number of conditions, e.g. TresCondiciones is 2.
        /// </summary>
        UnaCondicion = 0,
        DosCondiciones = 1,
        TresCondiciones = 2,
        CuatroCondiciones = 3
    }
}
