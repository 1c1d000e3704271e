/*
 * Maps a location row of saUbicacion to a code of 6 characters and a description of 60 characters,
 * raising a change notification when either value changes. The key carries two mappings.
 * Co_Ubicacion is used for create, search and update. Co_UbicacionOri takes its value from the old
 * object for update and delete, so the stored key can still be found after the code is edited.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;


namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saUbicacion"),
    DatabaseColumn("Campo", dataType: ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class UbicacionBO : TablaBO, IUbicacionBO
    {
        #region Declaraciones
        private string _pkCoUbi;
        private string _descUbi;
        #endregion

        #region Constructor
        /// <summary>
        /// Writes the fields directly rather than through the properties, so building the object
        /// raises no PropertyChanged.
        /// </summary>
        public UbicacionBO()
        {
            _pkCoUbi = string.Empty;
            _descUbi = string.Empty;
        }
        #endregion

        #region Constructor Copia
        /// <summary>
        /// Constructor Copia
        /// </summary>
        public UbicacionBO(IPKUbicacionBO objPkUbicacion) 
        {
            // Copies only the key. DesUbi stays null because this constructor does not run the
            // parameterless one, and a null argument throws a NullReferenceException.
            _pkCoUbi = objPkUbicacion.PkCoUbi;
        }
        #endregion

        #region Propiedades

        /// <summary>
        ///  Llave PkCoUbi
        /// </summary>
        [DatabaseColumn("Co_Ubicacion", dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar),
        DatabaseColumn("Co_UbicacionOri",  dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string PkCoUbi
        {
            get { return _pkCoUbi; }
            set
            {
                // String equality here compares text, so assigning the same code again raises
                // nothing.
                if (_pkCoUbi == value) return;
                _pkCoUbi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("PkCoUbi"));
            }
        }

        /// <summary>
        /// Campo correspondiente a la descripcion de la ubicacion
        /// </summary>
        [DatabaseColumn("des_ubicacion", dataType: ColumnDomain.Char, Size = 60, Nullable = true, IsDescripcion = true)]
        public string DesUbi
        {
            get { return _descUbi; }
            set
            {
                if (_descUbi == value) return;
                _descUbi = value;
                OnPropertyChanged(new PropertyChangedEventArgs("DesUbi"));
            }
        }
        #endregion
    }
}
