/*
 * Maps a tax record to the saImpuesto table through DatabaseColumn attributes on a TablaBO
 * subclass, exposing a code, a description and a boolean flag as properties. Each setter stores a
 * new value and calls OnPropertyChanged with its own name only when the value differs, so
 * assigning the current value raises nothing.
 */
using System;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saImpuesto")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = 16)]
    public class ImpuestoBO : TablaBO,
        IImpuestoBO
    {
        #region Declaracion de Variables
        string _pk_cod_impuesto;
        string _des_impuesto;
        /// <summary>
        /// The default constructor does not set this field, so it starts as false.
        /// </summary>
        bool _registro_sist;
        #endregion
        #region Implementacion del Constructor
        public ImpuestoBO()
        {
            // The fields are written directly rather than through the properties, so building the
            // object raises no property-change notification.
            _pk_cod_impuesto = string.Empty;
            _des_impuesto = string.Empty;
        }
        #endregion
        #region Constructor que recibe una lista de PKs.
        public ImpuestoBO(IPKImpuestoBO objPk_Impuesto)
        {
        }
        #endregion Constructor que recibe una lista de PKs.
        #region Implementacion de Propiedades
        /// <summary>
        /// The same property is mapped twice, as cod_impuestoOri with GetObjectOld set and as
        /// cod_impuesto, and each mapping has its own CRUD value.
        /// </summary>
        [DatabaseColumn("cod_impuestoOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = 12)]
        [DatabaseColumn("cod_impuesto", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 7)]
        public string Pk_Cod_Impuesto
        {
            get { return _pk_cod_impuesto; }
            set
            {
                if (_pk_cod_impuesto != value)
                {
                    _pk_cod_impuesto = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Cod_Impuesto"));
                }
            }
        }
        /// <summary>
        /// IsDescripcion marks this column, and the default constructor starts it as an empty
        /// string rather than null.
        /// </summary>
        [DatabaseColumn("des_impuesto", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Des_Impuesto
        {
            get { return _des_impuesto; }
            set
            {
                if (_des_impuesto != value)
                {
                    _des_impuesto = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Impuesto"));
                }
            }
        }
        [DatabaseColumn("registro_sist", ColumnDomain.Boolean, Nullable = false)]
        public bool Registro_Sist
        {
            get { return _registro_sist; }
            set
            {
                if (_registro_sist != value)
                {
                    _registro_sist = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Registro_Sist"));
                }
            }
        }
        #endregion

    }
}
