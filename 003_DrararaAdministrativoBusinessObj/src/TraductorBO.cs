/*
 * A record stored in table MpTraDat holding a six-character code, a description and an
 * interpretador string, with each setter raising OnPropertyChanged only when the value changes.
 * The code is mapped twice: as codigo for Crear, Buscar and Actualizar, and as codigoOri, flagged
 * GetObjectOld, for Actualizar and Eliminar. The class-level Campo column is tagged ProximoCodigo.
 */
using System;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTableAttribute("MpTraDat")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.String, Size = 6, CRUD = ProximoCodigo)]
    public class TraductorBO
        : TablaBO, ITraductorBO
    {
        #region VARIABLES

        private string _codigo;
        private string _descripcion;
        private string _interpretador;

        #endregion

        #region CONSTRUCTORS

        public TraductorBO() {
            _codigo = String.Empty;
            _descripcion = String.Empty;
            _interpretador = String.Empty;
        }
        /// <summary>
        /// Copies only the key from pk, straight into the field, so no notification fires.
        /// Descripcion and Interpretador are left null rather than String.Empty as in the
        /// parameterless constructor, and a null pk throws NullReferenceException.
        /// </summary>
        public TraductorBO(IPKTraductorBO pk) {
            _codigo = pk.PkCodigo;
        }
        #endregion

        #region PUBLIC PROPERTIES

        [DatabaseColumnAttribute("codigo", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("codigoOri", ColumnDomain.String, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string PkCodigo
        {
            get { return _codigo; }
            set
            {
                // Equal codes return early; a new code, such as "B2" replacing "A1", is stored and
                // reported as "PkCodigo".
                if (_codigo == value)
                    return;
                _codigo = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("PkCodigo"));
            }
        }

        [DatabaseColumnAttribute("descripcion", ColumnDomain.String, Size = 60)]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion == value)
                    return;
                _descripcion = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Descripcion"));
            }
        }

        [DatabaseColumnAttribute("interpretador", ColumnDomain.String, Size = 60)]
        public string Interpretador
        {
            get { return _interpretador; }
            set
            {
                if (_interpretador == value)
                    return;
                _interpretador = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Interpretador"));
            }
        }

        #endregion

    }
}
