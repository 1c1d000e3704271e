using System;
using System.Reflection;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using System.Linq;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Una instancia de esta clase representa un renglon de
    /// Factura de venta de la pantalla de Nota de entrega.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("saNotaEntregaVentaReng")]
    public class NotaEntregaRenglonBO : ProcesoVentaRenglonBO, INotaEntregaRenglonBO
    {
        #region Atributos

        private DateTime _fecCom;

        private Int32 _numCom;
        
        private String _dis_Cen;

        #endregion 

        #region Métodos y Opcionalidades

        /// <summary>
        /// Inicializa una instancia de la clase <see cref="NotaEntregaRenglonBO" />.
        /// </summary>
        public NotaEntregaRenglonBO()
        {
            // Sets the screen context before any value is copied in, so the second constructor
            // runs with the delivery-note context already in place.
            Contexto = AuxiliarDefinicionBO.IdPantalla.NotaEntrega;

            // Starts as an empty string rather than null, although the column allows nulls.
            this.Dis_Cen = string.Empty;
        }

        /// <summary>
        /// Inicializa una instancia de la clase <see cref="NotaEntregaRenglonBO" />.
        /// </summary>
        /// <param name="objPK">
        /// el objeto con los datos de la instancia a crear
        /// </param>
        public NotaEntregaRenglonBO(IPKNotaEntregaRenglonBO objPK)
            : this()
        {
            // Runs after the default constructor, so key values copied from objPK replace the
            // defaults set there.
            this.ActualizarObjetoBaseDesdeObjeto<IPKNotaEntregaRenglonBO>(objPK);
        }

        #endregion

        #region Constroctores y destroctores

        /// <summary>
        /// constructor debe haber porque sino objeto que implemeta la interface no puede ser deserializado
        /// </summary>
        /// <param name="info">informacion</param>
        /// <param name="context">contexto</param>
        protected NotaEntregaRenglonBO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // Change notifications stay off while the stored values are restored, so rebuilding
            // the line does not report it as edited.
            Desactivar_OnPropertyChanged = true;
            foreach (PropertyInfo property in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                // Read-only properties are skipped here, matching the CanRead filter used when
                // writing.
                if (!property.CanWrite) continue;
                property.SetValue(this, info.GetValue(property.Name, property.PropertyType), null);
            }
            Desactivar_OnPropertyChanged = false;
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// dis Centro
        /// </summary>
        [DatabaseColumnAttribute("dis_cen", dataType: ColumnDomain.String, Nullable = true)]
        public String Dis_Cen
        {
            get
            {
                return _dis_Cen;
            }
            set
            {
                // Setting the same value again returns early and raises no change notification.
                if (_dis_Cen == value) return;

                _dis_Cen = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
            }
        }


        /// <summary>
        /// Fecha de la instancia asociada a este renglon.
        /// </summary>
        [DatabaseColumnAttribute("FecCom", dataType: ColumnDomain.DateTime, Nullable = true, CRUD = 2)]
        public DateTime FecCom
        { 
            get
            {
                return _fecCom; 
            }
            set
            {
                if (_fecCom == value) return;

                _fecCom = value;

                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FecCom"));
            }
        }

         /// <summary>
        /// Numero de la nota de entrega asociado a este renglon.
        /// </summary>
        [DatabaseColumnAttribute("NumCom", dataType: ColumnDomain.Integer, Nullable = true, CRUD = 2)]  
        public Int32 NumCom
        {
            get
            {
                return _numCom;
            }
            set
            {
                if (_numCom == value) return;

                _numCom = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("NumCom"));
            }
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// implementa la interface<see cref="System.Runtime.Serialization.ISerializable"/> 
        /// </summary>
        /// <param name="info">informacion</param>
        /// <param name="context">contexto</param>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // EventRenglonCambio is left out both here and in the deserializing constructor; the
            // two filters must stay the same or reading fails on a missing name.
            foreach (PropertyInfo property in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                if (!property.CanRead) continue;
                info.AddValue(property.Name, property.GetValue(this, null));
            }
        }


        #endregion

    }//Fin Clase NotaEntregaRenglonBO
}//Fin del Namespace Administrativo.BusinessObjects
