using System;

namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Con interfaz para Serializar SOAP
    /// </summary>
    public interface IDrararaBO
    {
        /// <summary>
        /// Empresa seleccionada del tipo licencia soft
        /// </summary>
        string EmpresaLicencia { get; set; }

        /// <summary>
        /// Serial de la licencia soft
        /// </summary>
        string SerialLicencia { get; set; }

        /// <summary>
        /// Fecha del servidor al momento del arranque
        /// </summary>
        DateTime FechaStartUp { get; set; }
        
        /// <summary>
        /// Fecha del servidor al momento del login
        /// </summary>
        DateTime FechaLogin { get; set; }

        /// <summary>
        /// Read-only; the token interface exposes Ticks with a setter instead.
        /// </summary>
        long Ticks { get; }

        #region Referencias

        /// <summary>
        /// Objeto de seguridad
        /// </summary>
        IUsuarioBO Usuario { get; set; }

        /// <summary>
        /// Componente Empresa
        /// </summary>
        IEmpresaBO Empresa { get; set; }

        /// <summary>
        /// Componete Mapa
        /// </summary>
        IMapaBO Mapa { get; set; }

        #endregion

        /// <summary>
        /// Read-only, unlike the licence and demo flags around it, which callers may set.
        /// </summary>
        bool IsDrarara { get; }

        bool IsDemo { get; set; }

        bool BDValida { get; set; }

        /// <summary>
        /// Edition, licence type and user count limits are enums kept in AuxiliarDefinicionBOBase.
        /// </summary>
        AuxiliarDefinicionBOBase.EdicionBD EdicionBD { get; set; }

        bool EdicionBDValida { get; set; }

        AuxiliarDefinicionBOBase.TipoLicencia TipoLicencia { get; set; }

        AuxiliarDefinicionBOBase.NroUsuariosPermitidos UsuariosPermitidos { get; set; }

        string VersionAplicacion { get; set; }
    }
}
