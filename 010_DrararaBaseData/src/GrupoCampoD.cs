/*
 * Supplies, by overriding TablaD's name methods, the stored procedure names used for GrupoCampoBO
 * records: insert, delete, update, next code, search and navigation.
 */
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.Data.Interfaz;

namespace Drarara.Base.Data
{
    public sealed class GrupoCampoD : TablaD<IPKGrupoCampoBO, IGrupoCampoBO, GrupoCampoBO, GrupoCampoD, GrupoCampoRA>
    {
        #region Nombres de sp
         protected override string NombreSpInsertar()
        {
            return "pInsertarAdiGrupo";
        }

        protected override string NombreSpEliminar()
        {
            return "pEliminarAdiGrupo";
        }

        protected override string NombreSpActualizar()
        {
            return "pActualizarAdiGrupo";
        }

        protected override string NombreSpProximoCodigo()
        {
            return "pObtenerProximoNumero";
        }

        protected override string NombreSpBuscar()
        {
            return "pSeleccionarAdiGrupo";
        }

        protected override string NombreSpNavegacion()
        {
            return "pObtenerTablaStr";
        }

        #endregion
    }
}
