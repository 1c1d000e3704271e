using System;
using System.Xml.Serialization;

namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Session token carried between modules: user, company, branch, machine, licence limits.
    /// </summary>
    public interface IDrararaTokenBO
    {
        #region Referecias
        IUsuarioBO Usuario { get; set; }
        IEmpresaBO Empresa { get; set; }
        #endregion

        String VersionAplicacion { get; set; }

        string Cod_Sucursal { get; set; }

        bool IsDemo { get; set; }

        bool BDValida { get; set; }

        string NombreMaquina { get; set; }

        bool Critico { get; set; }

        /// <summary>
        /// Priority uses the framework's thread priority enum.
        /// </summary>
        System.Threading.ThreadPriority Prioridad { get; set; }

        DefinicionBO.AuxiliarDefinicionBOBase.NroUsuariosPermitidos UsuariosPermitidos { get; set; }

        DefinicionBO.AuxiliarDefinicionBOBase.TipoLicencia TipoLicencia { get; set; }

        /// <summary>
        /// Token also carries the company limit, which IDrararaBO does not.
        /// </summary>
        DefinicionBO.AuxiliarDefinicionBOBase.MaximoEmpresas MaximoEmpresas { get; set; }

        /// <summary>
        /// Ticks sesion desde administrativo
        /// </summary>
        Int64 Ticks { get; set; }

        /// <summary>
        /// Si se revisa la autorización del usuario sobre la pantalla.
        /// </summary>
        bool ValidarAutorizacion { get; set; }

        /// <summary>
        /// Retorna un token de masterprofit con login y pass del servidor Master
        /// </summary>
        /// <returns>Token de masterProfit con login y pass de servidor Master</returns>
        IDrararaTokenBO ObtenerTokenMasterProfit();

        /// <summary>
        /// Crea y retorna un token de la aplicacion Contabilidad
        /// </summary>
        /// <returns>Token de contabilidad</returns>
        Drarara.BusinessObject.DrararaTokenBO CrearTokenContab(string cod_empre,string login,string pass);

        /// <summary>
        /// Flattens the token into an object array for web service transport.
        /// </summary>
        object[] ConvertirAPaquete();
    }
}
