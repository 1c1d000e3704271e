/*
 * Holds twelve Boolean permissions for one screen, from ValorEntrada through
 * InformacionPuntoDeVenta, as automatic properties that all start false. Unlike the other classes
 * in these files, it is not marked Serializable.
 */
using System;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
    public class SeguridadPantalla : ISeguridadPantalla
    {
        #region Propiedades Públicas

        public bool ValorEntrada { get; set; }

        public bool Navegacion { get; set; }

        public bool Buscar { get; set; }

        public bool Nuevo { get; set; }

        public bool Borrar { get; set; }

        public bool Actualizar { get; set; }

        public bool Imprimir { get; set; }

        public bool ExportarRegistro { get; set; }

        public Boolean InformacionAdministrativa { get; set; }

        public Boolean InformacionContable { get; set; }

        public Boolean InformacionContableRenglon { get; set; }

        public Boolean InformacionPuntoDeVenta { get; set; }

        #endregion
    }
}
