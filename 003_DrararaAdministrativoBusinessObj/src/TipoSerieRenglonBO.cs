/*
 * Maps one series line of the saSerie table: a RenglonesBO child of a series type holding Desde,
 * Hasta and Prox values, each as a text part and a numeric part. Every mapped setter stores only a
 * changed value. When a line-change handler is attached it first raises a Renglones change through
 * RenglonCambio, then raises PropertyChanged for itself, so the owning collection hears of the
 * edit before field listeners do. The class also implements ISerializable by reflection:
 * GetObjectData writes every public property by name, and the protected constructor reads them
 * back through the setters.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Data;
using System.Linq;
using Serialization = System.Runtime.Serialization;

using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTableAttribute("saSerie")]
    public class TipoSerieRenglonBO : RenglonesBO, ITipoSerieRenglonBO, IPKTipoSerieRenglonBO, ISerializable
    {
        #region Constructores

        /// <summary>
        /// Starts strings as empty and numbers as zero so a new line holds no nulls in its series
        /// fields; the key, MuestraSerie and Des_Consecutivo stay null.
        /// </summary>
        public TipoSerieRenglonBO()
        {
            _co_Serie = String.Empty;
            _desde_A = String.Empty;
            _desde_N = 0;
            _hasta_A = String.Empty;
            _hasta_N = 0;
            _prox_A = String.Empty;
            _prox_N = 0;
        }

        public TipoSerieRenglonBO(ITipoSerieBO objTipoSerieBO)
        {
            // Copies only the parent's key, so the line belongs to that series type from creation.
            _pk_Co_Tipo_Serie = objTipoSerieBO.Pk_Co_Tipo_Serie;
            _co_Serie = String.Empty;
            _desde_A = String.Empty;
            _desde_N = 0;
            _hasta_A = String.Empty;
            _hasta_N = 0;
            _prox_A = String.Empty;
            _prox_N = 0;
            // Computed once, while _co_Serie is still empty, so it is just prefix plus suffix:
            // Prefijo "F-" and Sufijo "/A" give "F-/A"; later Co_Serie edits do not refresh it.
            _muestra = objTipoSerieBO.Prefijo + _co_Serie + objTipoSerieBO.Sufijo;
        }

        public TipoSerieRenglonBO(IPKTipoSerieRenglonBO objPKTipoSerieRenglonBO)
        {
                        
        }

        #endregion //Constructores

        #region Propiedades y metodos de Acceso a Datos

        #region Propiedades

        private String _pk_Co_Tipo_Serie;
        /// <summary>
        /// Mapped twice: the Co_Tipo_Serie column for insert, select and update, and
        /// Co_Tipo_SerieOri, read from the old copy of the object, for delete and update so that a
        /// key change can still find the stored row.
        /// </summary>
        [DatabaseColumnAttribute("Co_Tipo_Serie", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("Co_Tipo_SerieOri", ColumnDomain.Char, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public String Pk_Co_Tipo_Serie
        {
            get { return _pk_Co_Tipo_Serie; }
            set
            {
                if (_pk_Co_Tipo_Serie != value)
                {
                    _pk_Co_Tipo_Serie = value;
                    // The Renglones change is raised only when a handler is attached, and before
                    // PropertyChanged; every mapped setter below repeats this order.
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Tipo_Serie"));
                }
            }
        }

        private String _co_Serie;
        [DatabaseColumnAttribute("Co_Serie", ColumnDomain.Char, Size = 20)]
        public String Co_Serie
        {
            get { return _co_Serie; }
            set
            {
                if (_co_Serie != value)
                {
                    _co_Serie = value;
                    // Changing the code does not rebuild MuestraSerie.
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Serie"));
                }
            }
        }

        private String _desde_A;
        [DatabaseColumnAttribute("Desde_A", ColumnDomain.Char, Size = 20)]
        public String Desde_A
        {
            get { return _desde_A; }
            set
            {
                if (_desde_A != value)
                {
                    _desde_A = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desde_A"));
                }
            }
        }

        /// <summary>
        /// The numeric parts are long, mapped as BigInteger, so values beyond the int range fit.
        /// </summary>
        private long _desde_N;
        [DatabaseColumnAttribute("Desde_N", ColumnDomain.BigInteger)]
        public long Desde_N
        {
            get { return _desde_N; }
            set
            {
                if (_desde_N != value)
                {
                    _desde_N = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desde_N"));
                }
            }
        }

        private String _hasta_A;
        [DatabaseColumnAttribute("Hasta_A", ColumnDomain.Char, Size = 20)]
        public String Hasta_A
        {
            get { return _hasta_A; }
            set
            {
                if (_hasta_A != value)
                {
                    _hasta_A = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta_A"));
                }
            }
        }

        private long _hasta_N;
        [DatabaseColumnAttribute("Hasta_N", ColumnDomain.BigInteger)]
        public long Hasta_N
        {
            get { return _hasta_N; }
            set
            {
                if (_hasta_N != value)
                {
                    _hasta_N = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta_N"));
                }
            }
        }

        private String _prox_A;
        [DatabaseColumnAttribute("Prox_A", ColumnDomain.Char, Size = 20)]
        public String Prox_A
        {
            get { return _prox_A; }
            set
            {
                if (_prox_A != value)
                {
                    _prox_A = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Prox_A"));
                }
            }
        }

        private long _prox_N;
        [DatabaseColumnAttribute("Prox_N", ColumnDomain.BigInteger)]
        public long Prox_N
        {
            get { return _prox_N; }
            set
            {
                if (_prox_N != value)
                {
                    _prox_N = value;
                    if (_eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Prox_N"));
                }
            }
        }

        /// <summary>
        /// Not mapped to any column; the setter stores every assignment and raises no event, but
        /// serialization below still writes and reads it because it is public.
        /// </summary>
        private string _decConsecutivo;
        public String Des_Consecutivo
        {
            get { return _decConsecutivo; }
            set { _decConsecutivo = value; }
        }

        private String _muestra;
        /// <summary>
        /// Like Des_Consecutivo, unmapped and silent on change; it is set by the series-type
        /// constructor, by callers or by deserialization.
        /// </summary>
        public String MuestraSerie
        {
            get { return _muestra; }
            set
            {
                if (_muestra != value) _muestra = value;
            }
        }

        #endregion //Propiedades

        #region Overrides

        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
        }

        #endregion Overrides

        #endregion //Propiedades y metodos de Acceso a Datos

        #region Serializacion

        /// <summary>
        /// Rebuilds the object by calling each public property's setter, inherited ones included,
        /// with the stored value of the same name; EventRenglonCambio is skipped on both sides, so
        /// the handler is never stored or restored.
        /// </summary>
        protected TipoSerieRenglonBO(SerializationInfo info, StreamingContext context)
        {
            /* 
             * Get the set of serializable members for the class 
             */
            foreach (var prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                // GetValue throws if a name is missing, so a stream written before a public
                // property was added or renamed cannot be read; a public property without a setter
                // would also make SetValue throw.
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
            }
        }

        /// <summary>
        /// Must keep the same filter as the constructor above, since the names written here are the
        /// exact keys it reads.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            /* 
             * Get the set of serializable members for the class 
             */
            foreach (var prop in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
            {
                // Every value written here, including those of inherited public properties, must
                // itself be serializable by the formatter.
                info.AddValue(prop.Name, prop.GetValue(this, null));
            }
        }

        #endregion //Serializacion
    
    }
}
