namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Contrato de la clave primaria de LicenciamientoBO: el producto licenciado.
    /// </summary>
    interface IPKLicenciamientoBO
    {
        string Pk_Producto
        {
            get;
            set;
        }
    }
}
