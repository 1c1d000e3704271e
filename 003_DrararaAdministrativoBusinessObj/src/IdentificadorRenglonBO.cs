/*
 * Holds one row of table saArtIdentificadorReng: the key PkCoArt plus Co_Iden, Des_Iden, Co_Uni,
 * Des_Uni and Cantidad, each tied to a column by DatabaseColumnAttribute, on top of the row
 * behaviour inherited from RenglonesBO. Every setter ignores an equal value. On a real change it
 * first raises RenglonCambio with the name "Renglones" when _eventRenglonCambio has a handler, and
 * then the property's own PropertyChanged. Serialization goes by reflection: GetObjectData writes
 * each public property except EventRenglonCambio under its own name, and the protected constructor
 * reads those same names back through the setters.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using System;
using System.Reflection;
using System.Data.SqlTypes;
using System.Data;
using Drarara.Base.DefinicionBO;
using System.Linq;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Identificador para renglon de facturacion cuya unidad de venta es serializable
    /// </summary>
    [Serializable]
    [DatabaseTable("saArtIdentificadorReng")]
    public class IdentificadorRenglonBO : RenglonesBO, IIdentificadorRenglonBO, ISerializable
    {
         #region Variables
        private string _pkCoArt;				//char		//Clave Primaria
        private string _coIden;					//char		//Identificador
        private string _desIden;				//char			//descripcion
        private string _desUni;					//char			//descripcion
        private string _coUni;					//char			//codigo Unidad serializable
        private decimal _cantidad;				//decimal		//cantidad
        #endregion
        #region Constructores
        /// <summary>
        ///Constructor Tradicional
        /// </summary>
        public IdentificadorRenglonBO()
        {
            // New rows start with empty strings rather than null and a zero quantity; the fields
            // are assigned directly, so no change notification fires here.
            _pkCoArt = string.Empty;
            _coIden = string.Empty;
            _desIden = string.Empty;
            _desUni = string.Empty;
            _coUni = string.Empty;
            _cantidad = 0;
        }

        public IdentificadorRenglonBO(IPKIdentificadorRenglonBO objPK)
        {
            // Only the two key values are copied from objPK. This constructor does not chain to
            // the parameterless one, so the other string fields stay null and Cantidad stays 0.
            _pkCoArt = objPK.PkCoArt;
            Pk_Reng_Num = objPK.Pk_Reng_Num;
        }
        #endregion
 
        #region Propiedades

        #region propiedades de clave primaria 
        /// <summary>
        /// Propiedad de Clase PK de tipo char(30)
        /// </summary>
        [DatabaseColumnAttribute("co_art", ColumnDomain.Char, Size = 30, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumnAttribute("co_artOri", ColumnDomain.Char, Size = 30, IsPk = true, GetObjectOld = true, CRUD=Actualizar | Eliminar)]
        public string PkCoArt
        {
            // Two column entries share this value: co_art for create, search and update, and
            // co_artOri, flagged GetObjectOld, for update and delete.
            get { return _pkCoArt; }
            set
            {
                if (_pkCoArt != value)
                {
                    // The "Renglones" notification goes out before the "PkCoArt" one, and the null
                    // check on _eventRenglonCambio skips it when nothing is subscribed; the other
                    // setters below follow the same order.
                    _pkCoArt = value; if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("PkCoArt"));
                }
            }
        }
         #endregion prop Clave primaria
        /// <summary>
        /// Propiedad de Clase Mixta de tipo char(30)
        /// </summary>
        [DatabaseColumnAttribute("co_iden", ColumnDomain.Char, Size = 30, Nullable = false)]
        public string Co_Iden
        {
            get { return _coIden; }
            set {
                if (_coIden != value)
                {
                    _coIden = value; if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("Co_Iden"));
                }
            }
        }
        [DatabaseColumnAttribute("co_uni", ColumnDomain.Char, Size = 6, Nullable = false)]
        public string Co_Uni
        {
            get { return _coUni; }
            set
            {
                if (_coUni != value)
                {
                    _coUni = value; if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("Co_Uni"));
                }
            }
        }
        /// <summary>
        /// Propiedad de Clase Mixta de tipo char(60)
        /// </summary>
        [DatabaseColumnAttribute("des_iden", ColumnDomain.Char, Size = 60, Nullable = false)]
        public string Des_Iden
        {
            get { return _desIden; }
            set {
                if (_desIden != value)
                {
                    _desIden = value; if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("Des_Iden"));
                }
            }
        }
        [DatabaseColumnAttribute("des_uni", ColumnDomain.Char, Size = 60, Nullable = false)]
        public string Des_Uni
        {
            get { return _desUni; }
            set
            {
                if (_desUni != value)
                {
                    _desUni = value; if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("Des_Uni"));
                }
            }
        }
        [DatabaseColumnAttribute("cantidad", ColumnDomain.Decimal, Nullable = false)]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set {
                if (_cantidad != value)
                {
                    _cantidad = value; if (_eventRenglonCambio != null) RenglonCambio(new PropertyChangedEventArgs("Renglones")); OnPropertyChanged(new PropertyChangedEventArgs("Cantidad"));
                }
            }
        }

        /// <summary>
        /// Empty override: neither objPadre nor iOriComprobante is read, and no check is made for
        /// this row type.
        /// </summary>
        public override void RenglonValido(object objPadre,int iOriComprobante){}

        #endregion


        #region MetodosExtendidos

        /// <summary>
        /// Sets each public property of the runtime type, except EventRenglonCambio, from the entry
        /// of the same name and type. Values pass through the setters, so their equality checks and
        /// notifications run, and the parameterless constructor's defaults are not applied first.
        /// </summary>
        protected IdentificadorRenglonBO(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo prop in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                prop.SetValue(this, info.GetValue(prop.Name, prop.PropertyType), null);
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Mirrors the deserialization constructor by using the same filter over the same
            // property list, so every name written here is one that constructor reads back.
            foreach (PropertyInfo prop in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(prop.Name, prop.GetValue(this, null));
        }
 
        #endregion
    }
}
