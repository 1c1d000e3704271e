using System;


namespace Drarara.Base.DefinicionBO
{
    /// <summary>
    /// Detail line of a record, keyed by line number through IPKRenglonBO.
    /// </summary>
    public interface IRenglonesBO : IPersistenteBO ,IPKRenglonBO
    {
        Boolean Actualizado { get; set; }
        /// <summary>
        /// Set by the data layer on lines it has already saved in its ordered (recursive) pass, so
        /// the plain pass does not save them again.
        /// </summary>
        Boolean EsRenglonHijo { get; set; }
        Boolean? EsRenglonRepetido { get; set; }
        /// <summary>
        /// Same single-character review and transfer flags as ITablaBO carries on the header.
        /// </summary>
        char Revisado { get; set; }
        char Trasnfe { get; set; }

        /// <summary>
        /// Creado en el constructor de los objetos cliente y proveedor
        /// Lanza un evento cada vez que existan cambios en el renglon
        /// </summary>
        EventHandler EventRenglonCambio { get; set; }

        /// <summary>
        /// Agregados con las validaciones
        /// </summary>
        void RenglonValido(Object objPadre, int iOriComprobante);
        /// <summary>
        /// Pushes a changed header key value, by name, down into this line's own keys.
        /// </summary>
        void ActualizarPKs(Object valor, string nombre);
    }
}
