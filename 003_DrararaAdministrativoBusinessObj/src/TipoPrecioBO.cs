/*
 * Represents a saTipoPrecio row: a key code, a description and the Incluye_Imp flag. Each setter
 * raises PropertyChanged through TablaBO only when the value differs. The parameterless
 * constructor writes the fields directly, so it sets the code and description to empty strings
 * without raising any event. The constructor taking a key object fills this object through
 * ActualizarObjetoBaseDesdeObjeto.
 */
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    [System.Serializable]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = 16)]
    [DatabaseTable("saTipoPrecio")]
    public class TipoPrecioBO : TablaBO, ITipoPrecioBO
    {
        #region Propiedades

        private string _pk_Co_Precio;
        /// <summary>
        /// The one field backs both Co_Precio and Co_PrecioOri; only the second is flagged
        /// GetObjectOld, and both are size 6.
        /// </summary>
        [DatabaseColumn("Co_Precio", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_PrecioOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        public string Pk_Co_Precio
        {
            get { return _pk_Co_Precio; }
            set
            {
                if (_pk_Co_Precio != value)
                {
                    _pk_Co_Precio = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Precio"));
                }
            }
        }

        private string _des_Precio;
        /// <summary>
        /// Declared Nullable = true, unlike Des_Comi in ComisionTipoBO; the parameterless
        /// constructor still starts it as empty rather than null.
        /// </summary>
        [DatabaseColumn("Des_Precio", ColumnDomain.VarChar, Size = 60, Nullable = true, IsDescripcion = true)]
        public string Des_Precio
        {
            get { return _des_Precio; }
            set
            {
                if (_des_Precio != value)
                {
                    _des_Precio = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Des_Precio"));
                }
            }
        }

        private bool _incluye_Imp;
        /// <summary>
        /// No Nullable setting is given for this column; the flag starts false because no
        /// constructor assigns it.
        /// </summary>
        [DatabaseColumn("Incluye_imp", ColumnDomain.Boolean)]
        public bool Incluye_Imp
        {
            get { return _incluye_Imp; }
            set
            {
                if (_incluye_Imp != value)
                {
                    _incluye_Imp = value;
                    base.OnPropertyChanged(new PropertyChangedEventArgs("Incluye_Imp"));
                }
            }
        }
        #endregion

        #region Constructor

        public TipoPrecioBO()
        {
            // Assigning the fields, not the properties, keeps construction from firing
            // PropertyChanged; with the properties, the key and description would each raise one
            // event.
            _pk_Co_Precio = string.Empty;
            _des_Precio = string.Empty;
        }


        public TipoPrecioBO(IPKTipoPrecioBO objPk_TipoPrecio)
        {
            base.ActualizarObjetoBaseDesdeObjeto(objPk_TipoPrecio);
        }

        #endregion
    }
}
