/*
 * Describes one row of the saNotaDespachoVentaReng table, built on the shared sale-process row
 * type with the context set to NotaDespacho. It adds the Dis_Cen column and two search-only
 * columns, FecCom and NumCom. It serializes itself by walking its public properties with
 * reflection, and restores them with change events switched off.
 */
using Drarara.Administrativo.DefinicionBO;
using System;
using System.Linq;
using System.ServiceModel;
using System.Reflection;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Data;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saNotaDespachoVentaReng")]
    public class NotaDespachoRenglonBO : ProcesoVentaRenglonBO, INotaDespachoRenglonBO

    {
        public NotaDespachoRenglonBO()
        {
            // Contexto is set before anything else, so the row is tied to the NotaDespacho screen
            // even when it is built through the key constructor.
            this.Contexto = AuxiliarDefinicionBO.IdPantalla.NotaDespacho;
            // Por defecto el campo para el distribuidor queda vacio
            Dis_Cen = string.Empty;

        }

        /// <summary>
        /// The constructor chains to this() so the defaults exist before
        /// ActualizarObjetoBaseDesdeObjeto copies the key values in.
        /// </summary>
        public NotaDespachoRenglonBO(IPKNotaDespachoRenglonBO objPK)
            : this()
        {
            // 1:  Clonando o actualizando pk a objetoBase
            ActualizarObjetoBaseDesdeObjeto(objPK);
        }

        /// <summary>
        /// This constructor does not chain to this(), so Contexto and Dis_Cen get values only if
        /// they were written as properties during serialization.
        /// </summary>
        protected NotaDespachoRenglonBO(SerializationInfo info, StreamingContext context)
        {
            // Como Activa este en true entonces no se levanta los eventos OnPropertyChanged
            Desactivar_OnPropertyChanged = true;
            // Each writable property except EventRenglonCambio is read back by its property name
            // and declared type. These are the same names GetObjectData uses as keys.
            foreach (var p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (p.CanWrite)
                    p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
            // OJO ---  COMO LO RESETEA ARRIBA SE ACTIVA LOS EVENTOS NUEVAMENTE
            Desactivar_OnPropertyChanged = false;

        }


        #region Declaracion de Miembros
        private string _dis_Cen;

        #endregion
        #region Propiedades

        [DatabaseColumn("dis_cen", ColumnDomain.Char, Nullable = true)]
        public string Dis_Cen
        {
            set
            {
                if (_dis_Cen != value)
                {
                    _dis_Cen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen"));
                }
            }
            get
            {                
                return _dis_Cen;
            }
         }

        // CAMPOS NUMERADOS
        private DateTime _fecCom;

        /// <summary>
        /// FecCom and NumCom are flagged only for Buscar. Until a search fills them they hold
        /// DateTime.MinValue and 0.
        /// </summary>
        [DatabaseColumn("FecCom", ColumnDomain.DateTime, Nullable = true, CRUD = Buscar)]
        public DateTime FecCom
        {
            get { return _fecCom; }
            set
            {
                if (_fecCom == value)
                    return;

                _fecCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("FecCom"));
            }

        }


        //-- Tipo Entero
        private int _numCom;

        [DatabaseColumn("NumCom", ColumnDomain.Integer, Nullable = true, CRUD = Buscar)]
        public int NumCom
        {
            get { return _numCom; }
            set
            {
                if (_numCom == value)
                    return;

                _numCom = value;
                OnPropertyChanged(new PropertyChangedEventArgs("NumCom"));
            }
        }

        #endregion

        #region Implementacion de la interface ISerializable
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Every readable property except EventRenglonCambio is stored under its own name. The
            // serialization constructor reads the same property list to restore them.
            foreach (var p in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                if (p.CanRead)
                    info.AddValue(p.Name, p.GetValue(this, null));
        }
        #endregion
    }
}
