/*
 * Extends the article unit row with a unit description read from the Des_Uni column, and reuses
 * its base's reflection-based serialization: every public property except EventRenglonCambio is
 * written and read back by name.
 */
using System;
using System.Linq;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable, DatabaseTable("saArtUnidad")]

    public class UnidadArticuloFachadaRenglonBO : UnidadArticuloRenglonBO, IUnidadArticuloFachadaRenglonBO

    {
        #region Private Member Variable 
        private string _desc_Uni;
        #endregion
        #region Constructors
        public UnidadArticuloFachadaRenglonBO()
        {
            _desc_Uni = string.Empty;
        }

        /// <summary>
        /// The base parameterless constructor runs first, so the keys start empty before
        /// ActualizarObjetoBaseDesdeObjeto is applied; _desc_Uni is not set here and starts as
        /// null.
        /// </summary>
        public UnidadArticuloFachadaRenglonBO(IPKUnidadArticuloRenglonBO objPKUnidadArticuloRenglonBO)
        {
            ActualizarObjetoBaseDesdeObjeto(objPKUnidadArticuloRenglonBO);
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Its only CRUD flag is Buscar, unlike the key columns, which also carry Crear and
        /// Actualizar.
        /// </summary>
        [DatabaseColumn("Des_Uni", ColumnDomain.String, Size = 60, Nullable = true, CRUD = Buscar)]
        public String Des_Uni
        {
            get
            {
                return _desc_Uni;
            }

            set
            {
                if (_desc_Uni == value)
                    return;

                _desc_Uni = value;
                // The parent's row-change event is raised only when a listener is attached, and
                // always before this property's own PropertyChanged.
                if (_eventRenglonCambio != null)
                    RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Uni"));
            }
        }
        #endregion

        #region Serializacion
        /// <summary>
        /// Values are assigned through the setters, so change events fire for each value that
        /// differs from the defaults; a property name missing from info makes GetValue throw.
        /// </summary>
        protected UnidadArticuloFachadaRenglonBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Assign values from the serialization info
            // to the corresponding public properties.
            var lstPropiedades = GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio");

            foreach (var objPropiedad in lstPropiedades)
                objPropiedad.SetValue(this, info.GetValue(objPropiedad.Name, objPropiedad.PropertyType), null);
        }

        /// <summary>
        /// The override has an empty body, so this row type performs no checks of its own against
        /// the parent.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {


        }
        /// <summary>
        /// This must write exactly the property set that the deserialization constructor reads, or
        /// reading it back fails on the missing name.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            var lstPropiedades = GetType().GetProperties()
                .Where(p => p.Name != "EventRenglonCambio");

            foreach (var objPropiedad in lstPropiedades)
                info.AddValue(objPropiedad.Name, objPropiedad.GetValue(this, null));
        }
        #endregion
    }
}
