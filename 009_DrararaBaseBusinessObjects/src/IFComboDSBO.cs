/*
 * Holds the code and description shown by a combo lookup and raises property-change notifications
 * for both. Setting Codigo turns null or empty input into an empty string and trims anything else.
 * Only when that normalized code differs from the stored one does it raise the Codigo property
 * change, followed by EventCambioCodigo. Codigo therefore starts as an empty string, while
 * Descripcion starts as null.
 */
namespace Drarara.Base.BusinessObjects
{
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    /// <summary>
    /// Clase encargada de asignar a data los valores de codigo y descripcion del IFCOMBO.
    /// </summary>
    public class IFComboDSBO : BaseBO
    {
        #region ..:: Public Properties ::..
        
        /// <summary>
        /// Obtiene o establece el codigo.
        /// </summary> 
        public string Codigo
        {
            get
            {
                return this._codigo;
            }

            set
            {
                // The comparison uses the normalized value, so assigning "  A01 " when the code is
                // already "A01" counts as no change and raises nothing.
                bool codCambio = this._codigo != (string.IsNullOrEmpty(value) ? string.Empty : value.Trim());
                this._codigo = string.IsNullOrEmpty(value) ? string.Empty : value.Trim();

                if (codCambio)
                {
                    this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Codigo"));

                    if (this.EventCambioCodigo != null)
                    {
                        this.EventCambioCodigo();
                    }
                }
            }
        }

        /// <summary>
        /// Obtiene o establece la descripcion.
        /// </summary>
        public string Descripcion
        {
            get
            {
                return this._descripcion;
            }

            set
            {
                // Unlike Codigo, the description is stored untrimmed and notifies on every
                // assignment, even when the value is unchanged.
                this._descripcion = value;
                this.OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Descripcion"));
            }
        }
        #endregion

        #region ..:: Private Variables ::..
        private string _descripcion;
        private string _codigo = string.Empty;
        #endregion

        public delegate void DelegCambioCodigo();

        public event DelegCambioCodigo EventCambioCodigo;
    }
}
