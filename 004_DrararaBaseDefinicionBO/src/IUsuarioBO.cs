/*
 * Declares two enums with explicit values 0 and 1, and the user contract, which joins the table
 * contract with the user key. A user carries a description, a group, Sucursal settings, login
 * counters and dates, an optional Perfil, and company and map codes for each product.
 * Pk_Cod_Usuario is redeclared with new to attach combo metadata.
 */
using System;
using static Drarara.Base.DefinicionBO.PantalladeBusqueda;

namespace Drarara.Base.DefinicionBO
{
    #region Enumeradores Binarios
    public enum OperadorIgualdad
    {
        Igual=0,
        Distinto=1
    }
    public enum OperadorLogico
    {
        Y=0,
        O=1
    }
    #endregion

    public interface IUsuarioBO : ITablaBO, IPKUsuarioBO
    {
        #region Propiedades

        [IfCombo(0, "Cod_Usuario", "Código Usuario", true, 200)]
        new string Pk_Cod_Usuario { get; set; }

        [IfCombo(1, "Desc_Usuario", true, "Descripción", 340)]
        string DescUsuario { get; set; }

        decimal Prioridad { get; set; }

        string UsuarioNodo { get; set; }

        string IdGrupo { get; set; }

        bool CambSucu { get; set; }

        bool PideSucu { get; set; }

        string Sucursal { get; set; }

        char IdIdioma { get; set; }

        bool Pcontrol1 { get; set; }

        bool Pcontrol2 { get; set; }

        int Serie { get; set; }

        DateTime FecUlt { get; set; }

        /// <summary>
        /// FecProx and FecUltFa are nullable, unlike FecUlt.
        /// </summary>
        Nullable<DateTime> FecProx { get; set; }

        int Veces { get; set; }

        Nullable<DateTime> FecUltFa { get; set; }

        char EstadoUsuario { get; set; }

        String AdLogin { get; set; }

        bool AccesoTodasEmpresa { get; set; }

        bool AccesoTodasEmpresaAdmi { get; set; }

        bool AccesoTodasEmpresaNomi { get; set; }

        bool Autenticado { get; set; }

        Nullable<int> Perfil { get; set; }

        string CodEmpresa { get; set; }

        string CodEmpresa_Admi { get; set; }

        bool SelEmp { get; set; }

        bool SelEmp_Admi { get; set; }

        /// <summary>
        /// CoMapa is read-only here, unlike CoMapaAdmi, CoMapaNomi and CoMapaCont, so it cannot be
        /// set through this interface.
        /// </summary>
        string CoMapa { get; }

        string CoMapaAdmi { get; set; }

        string CoMapaNomi { get; set; }

        string CoMapaCont { get; set; }

        string Producto { get; set; }

        string CoMapaperfil { get; set; }

        string CoEmpresaperfil { get; set; }

        string Estadoperfil { get; set; }

        /// <summary>
        /// Has the same name and type as Pk_Password in IPKUsuarioBO, so one public class property
        /// satisfies both.
        /// </summary>
        string Pk_Password { get; set; }

        #endregion
    }
}
