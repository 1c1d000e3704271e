using Drarara.Administrativo.DefinicionBO;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Objeto de negocio que representa los datos de la tabla de Cuenta Contable
    /// </summary>
    [Serializable]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 6, CRUD = ProximoCodigo)]
    [DatabaseTable("scCuenta")]
    public class CuentaBO : TablaBO, ICuentaBO
    {
        /// <summary>
        /// Devuelve o establece la Cuenta 
        /// </summary>
        private string _pk_Co_Cue;

        /// <summary>
        /// Devuelve o establece la Descripción de la Cuenta
        /// </summary>
        private string _des_Cue;

        /// <summary>
        /// Constructor por defecto de la clase CuentaBO
        /// </summary>
        public CuentaBO()
        {
            _pk_Co_Cue = string.Empty;
            _des_Cue = string.Empty;
        }
        /// <summary>
        /// This overload does not chain to the default constructor, so both string fields start
        /// null. Any != check still works, but callers must set them.
        /// </summary>
        public CuentaBO(IPKCuentaBO objPk_Cuenta)
        {
        }

        /// <summary>
        /// Devuelve o establece la Cuenta 
        /// </summary>
        [DatabaseColumn("Co_Cue", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_CueOri", ColumnDomain.Char, Size = 20, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Cue
        {
            get
            {
                return _pk_Co_Cue;
            }
            set
            {
                if (_pk_Co_Cue != value)
                {
                    _pk_Co_Cue = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cue"));
                }
            }
        }

        /// <summary>
        /// Devuelve o establece la Descripción de la Cuenta
        /// </summary>
        [DatabaseColumn("Des_Cue", ColumnDomain.String, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Cue
        {
            get
            {
                return _des_Cue;
            }
            set
            {
                if (_des_Cue != value)
                {
                    _des_Cue = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Cue"));
                }
            }
        }
    }
}
