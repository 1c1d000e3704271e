/*
 * Holds one row of table saArtProveedorReng, linking an article code to a supplier code, with the
 * supplier description, a date and a note. Column attributes on the properties tie each one to a
 * table column for the persistence layer in the base classes. Every setter returns early when the
 * value is equal. Otherwise it stores the value, raises RenglonCambio with "Renglones" when the
 * base field _eventRenglonCambio is non-null, and then raises OnPropertyChanged. Binary
 * serialization walks the public properties by reflection, writing and reading each one by its
 * name.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

#endregion

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable] [DatabaseTableAttribute("saArtProveedorReng")]
    public class ArtProveedorRenglonBO : RenglonesBO,
                                         IArtProveedorRenglonBO, ISerializable
    {
        #region Atributos
        /// <summary>
        /// Both key fields are marked IsPk in their column attributes, and they can be set through
        /// the key-based constructor or their setters.
        /// </summary>
        private string _pkCoArt;
        private string _pkCoProv;
        private string _provDes;
        private DateTime _fecha;
        private string _observacion;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts a row with empty keys, today's date with a zero time part and an empty note.
        /// Observacion is set through its setter, so OnPropertyChanged runs once here because the
        /// field starts as null.
        /// </summary>
        public ArtProveedorRenglonBO()
        {
            _pkCoArt = string.Empty;
            _pkCoProv = String.Empty;
            _fecha = DateTime.Today;
            Observacion = String.Empty;
        }

        /// <summary>
        /// Copies the key from objPK. The row number is read through IPKRenglonBO, so objPK must
        /// also implement that interface or the cast throws InvalidCastException.
        /// </summary>
        public ArtProveedorRenglonBO(IPKArtProveedorRenglonBO objPK)
        {
            _pkCoArt = objPK.PkCoArt;
            _pkCoProv = objPK.PkCoProv;
            Pk_Reng_Num = ((IPKRenglonBO)objPK).Pk_Reng_Num;
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Two columns map one value. co_artOri takes the value read before editing (GetObjectOld)
        /// and finds the row on update and delete. co_art carries the current value on create,
        /// search and update, so the article code itself can be changed.
        /// </summary>
        [DatabaseColumnAttribute("co_artOri", ColumnDomain.Char, Size = 30,
                           IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumnAttribute("co_art", ColumnDomain.Char, Size = 30,
            IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string PkCoArt
        {
            get { return _pkCoArt; }
            set
            {
                // String equality is ordinal, so reassigning the same code raises neither
                // RenglonCambio nor PropertyChanged.
                if (_pkCoArt == value) return;
                _pkCoArt = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
            }
        }
        /// <summary>
        /// Same two-column key pairing as PkCoArt, with supplier codes of up to 16 characters.
        /// </summary>
        [DatabaseColumnAttribute("co_prov", ColumnDomain.Char, Size = 16,
                            IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("co_provOri", ColumnDomain.Char, Size = 16,
                            IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string PkCoProv
        {
            get { return _pkCoProv; }
            set
            {
                if (_pkCoProv == value) return;
                _pkCoProv = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoProv"));
            }
        }
        [DatabaseColumnAttribute("prov_des", ColumnDomain.VarChar, Size = 100)]
        public string Prov_Des
        {
            get { return _provDes; }
            set
            {
                if (_provDes == value) return;
                _provDes = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("ProvDes"));
            }
        }
        [DatabaseColumnAttribute("observacion", ColumnDomain.VarChar)]
        public string Observacion
        {
            get { return _observacion; }
            set
            {
                if (_observacion == value) return;
                _observacion = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Observacion"));
            }
        }
        /// <summary>
        /// The column is not nullable. The parameterless constructor therefore fills it with
        /// DateTime.Today.
        /// </summary>
        [DatabaseColumnAttribute("fecha", ColumnDomain.DateTime,
            Nullable = false)]
        public DateTime Fecha
        {
            get { return _fecha; }
            set
            {
                // DateTime equality includes the time, so the same day at another hour counts as a
                // change.
                if (_fecha == value) return;
                _fecha = value;
                if (_eventRenglonCambio != null)
                    RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha"));
            }
        }

        #endregion

        #region Metodos
        /// <summary>
        /// Accepts every row: the body is empty, so no rule is checked whatever objPadre and
        /// iOriComprobante hold.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }
        #endregion 

        #region ISerializable Members

        /// <summary>
        /// Reads each public property, inherited ones included, by its name and assigns it through
        /// its setter, so setter events can run during deserialization. EventRenglonCambio is
        /// skipped and keeps its default.
        /// </summary>
        protected ArtProveedorRenglonBO(SerializationInfo info, StreamingContext context)
        {
            foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType), null);
        }
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // This filter must match the one in the deserialization constructor. A property read
            // there but not written here makes info.GetValue throw SerializationException.
            foreach (var p in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(p.Name, p.GetValue(this, null));
        }
        #endregion
    }
}
