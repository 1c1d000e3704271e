/*
 * Declares filter inputs Cod_Emp and Co_Tipoprest with two flags, Aplica_Trabajador and
 * Aplica_TipoP, whose names do not repeat the value names.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IFiltroPrestamoBO

    {
        #region Propiedades


        bool Avanzada { get; set; }


        string Cod_Emp { get; set; }
        string Co_Tipoprest { get; set; }

        bool Aplica_Trabajador { get; set; }
        bool Aplica_TipoP { get; set; }


        #endregion

    }
}
