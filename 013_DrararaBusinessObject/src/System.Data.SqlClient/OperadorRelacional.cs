namespace System.Data.SqlClient
{
    /// <summary>
    /// Operador con el que una restricción (ConstrainAttribute) compara la columna con su parámetro.
    /// </summary>
    public enum OperadorRelacional
    {
        Identico
    }
}
