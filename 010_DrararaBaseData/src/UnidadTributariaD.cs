/*
 * Gives the generic TablaD base the stored procedure names for inserting, deleting, updating,
 * fetching and navigating tax units. Each override only returns a constant name.
 */
using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.BusinessObjects;
using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.Data
{
    /// <summary>
    /// Binds the tax unit table (saUnidadTributaria) to its stored procedures. The navigation
    /// procedure name is generic.
    /// </summary>
    public sealed class UnidadTributariaD : TablaD<IPKUnidadTributariaBO, IUnidadTributariaBO, UnidadTributariaBO, UnidadTributariaD, UnidadTributariaRA>
    {
        #region Nombres de sp
        protected override string NombreSpInsertar()
        {
            return "pInsertarUnidadTributaria";
        }

        protected override string NombreSpEliminar()
        {
            return "pEliminarUnidadTributaria";
        }

        protected override string NombreSpActualizar()
        {
            return "pActualizarUnidadTributaria";
        }

        protected override string NombreSpBuscar()
        {
            return "pSeleccionarUnidadTributaria";
        }

        protected override string NombreSpNavegacion()
        {
            // Unlike the other four names, this one does not name the tax unit table.
            return "pObtenerTablaStr";
        }

        #endregion
    }
}
