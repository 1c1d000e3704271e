/*
 * Declares get/set string properties for a department record. Several of its codes, such as
 * Cod_Ben, Co_Ingr, Cod_Cta, Cod_Caja and Forma_Pag, also appear by the same names on IContratoBO.
 */
namespace Drarara.Nomina.Objeto.Usuario
{
    public interface IDepartamentoBO
    {

        #region Propiedades
        string Pk_Co_Depart { get; set; }
        string Des_Depart { get; set; }
        string Co_CalenLaboral { get; set; }
        string Cod_Ben { get; set; }
        string Cod_Suc { get; set; }
        string Co_Ingr { get; set; }
        string Cod_Cta { get; set; }
        string Cod_Caja { get; set; }
        string Forma_Pag { get; set; }
        string Dis_Cen { get; set; }

        #endregion

    }
}
