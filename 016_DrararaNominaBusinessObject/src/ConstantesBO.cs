namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Constantes de las reglas de negocio: Transferencia es el Tipo_Transf de TransferirAlAdminBO
    /// (0 nómina, 1 beneficios sociales).
    /// </summary>
    public static class ConstantesBO
    {
        public enum Transferencia
        {
            Nomina = 0,
            BeneficiosSociales = 1
        }
    }
}
