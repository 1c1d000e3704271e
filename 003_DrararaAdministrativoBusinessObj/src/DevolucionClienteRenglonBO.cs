/*
 * Represents a line of the saDevolucionClienteReng table, extending ProcesoVentaRenglonBO with
 * three more columns and its own serialization. GetObjectData stores every readable public
 * property except EventRenglonCambio under the property's name. The protected constructor reads
 * each writable one back by that same name while notifications are off. The two filters must stay
 * in step, because restoring a writable property that was never stored makes info.GetValue throw.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    #region Using
    using System;
    using System.Data;
    using Drarara.Administrativo.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Base.DefinicionBO;
    using System.Linq;
    using System.Reflection;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    #endregion

    /// <summary>Nombre de Clase: DevolucionClienteRenglonBO</summary>
    [DatabaseTable("saDevolucionClienteReng")]
    [Serializable()]
    public class DevolucionClienteRenglonBO : ProcesoVentaRenglonBO, IDevolucionClienteRenglonBO, ISerializable
    {
        private System.DateTime _fecCom;
        /// <summary>
        /// FecCom and NumCom carry only the Buscar flag, so they are declared for searches alone.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, CRUD = Buscar, Nullable = true)]
        public System.DateTime FecCom
        {
            get { return _fecCom; }
            set { if (_fecCom != value) { _fecCom = value; OnPropertyChanged(new PropertyChangedEventArgs("FecCom")); } }
        }

        private int _numCom;
        [DatabaseColumn("NumCom", ColumnDomain.Integer, CRUD = Buscar, Nullable = true)]
        public int NumCom
        {
            get { return _numCom; }
            set { if (_numCom != value) { _numCom = value; OnPropertyChanged(new PropertyChangedEventArgs("NumCom")); } }
        }

        private string _dis_Cen;
        [DatabaseColumn("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _dis_Cen; }
            set { if (_dis_Cen != value) { _dis_Cen = value; OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen")); } }
        }

        /// <summary>
        /// Inicializa la clase
        /// </summary>
        public DevolucionClienteRenglonBO()
        {
            // Sets Contexto to the DevolucionCliente value of IdPantalla. Only Dis_Cen gets an
            // explicit default, while FecCom and NumCom keep their type defaults.
            Contexto = Drarara.Administrativo.DefinicionBO.AuxiliarDefinicionBO.IdPantalla.DevolucionCliente;

            // Tipos datos complejos definidos en BO
            this.Dis_Cen = string.Empty;

        }

        /// <summary>
        /// Optimizado para procesos y crear objeto que se asocie relacionalmente a un PK.
        /// </summary>
        /// <param name="objPK"></param>
        public DevolucionClienteRenglonBO(IPKDevolucionClienteRenglonBO objPK) : this()
        {
            // Chains to the parameterless constructor first, so Contexto and the empty Dis_Cen are
            // in place before the key object's values are copied over them.
            this.ActualizarObjetoBaseDesdeObjeto(objPK );
        }

        #region Constructor de serializacion
        protected DevolucionClienteRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // The flag is raised before the reflection loop so the restore assignments fire no
            // change events, and it is cleared once every property is set.
            Desactivar_OnPropertyChanged = true;
            foreach (PropertyInfo PI in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))     // P --> paramatro
                if (PI.CanWrite)
                    PI.SetValue(this, info.GetValue(PI.Name, PI.PropertyType), null);
            Desactivar_OnPropertyChanged = false;
        }
        #endregion

        #region Metodo para declarar el GetObjectData de la interfase ISerializable
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo PI in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                if (PI.CanRead)
                {
                    // Each value is keyed by its property name, the same key the serialization
                    // constructor looks up.
                    info.AddValue(PI.Name, PI.GetValue(this, null));
                }
            }
        }
        #endregion
    }
}
