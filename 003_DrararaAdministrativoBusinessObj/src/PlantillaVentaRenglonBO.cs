/*
 * Sale-template row built on ProcesoVentaRenglonBO that tags itself with context 146, can be
 * filled from a key object, and serializes by copying its public properties by name.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using System.Linq;
using Drarara.Base.DefinicionBO;
using System.Runtime.Serialization;
using System.Reflection;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase BO que representa un saPlantillaVentaReng
    /// </summary>
    [Serializable]
    [DatabaseTableATR.DatabaseTable("saPlantillaVentaReng")]
    public class PlantillaVentaRenglonBO : ProcesoVentaRenglonBO, IPlantillaVentaRenglonBO, ISerializable
    {

        public PlantillaVentaRenglonBO()
            : base()
        {
            this.Contexto = (AuxiliarDefinicionBO.IdPantalla)146;
        }

        public PlantillaVentaRenglonBO(IPKCotizacionClienteRenglonBO objPK)
            : this()
        {
            ActualizarObjetoBaseDesdeObjeto(objPK);
        }


        #region serializacion
        /// <summary>
        /// Restores each writable public property except EventRenglonCambio from the value stored
        /// under its name, with Desactivar_OnPropertyChanged set during the copy. It calls base(),
        /// so the 146 assignment does not run here.
        /// </summary>
        protected PlantillaVentaRenglonBO(SerializationInfo info, StreamingContext context)
            : base()
        {
            this.Desactivar_OnPropertyChanged = true;
            foreach (PropertyInfo p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (p.CanWrite)
                    p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            this.Desactivar_OnPropertyChanged = false;

        }

        /// <summary>
        /// Stores each readable public property except EventRenglonCambio under its name.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {

                if (p.CanRead)
                    info.AddValue(p.Name, p.GetValue(this, null));
            }
        }
        #endregion
    }
}
