/*
 * Represents one row of the saTabuladorIslrReng table, keyed by Pk_Co_Tab plus the inherited
 * Pk_Reng_Num, with a concept code, a description and three decimal amounts. On a real change,
 * each setter first calls RenglonCambio with "Renglones" when _eventRenglonCambio is set, then
 * calls OnPropertyChanged with its own name, so an edit to a row is also reported under the name
 * Renglones. Serialization is custom: GetObjectData and the protected constructor use reflection
 * to copy every public property by name, skipping only EventRenglonCambio.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saTabuladorIslrReng")]
    public class TabuladorIslrRenglonBO : RenglonesBO,
        ITabuladorIslrRenglonBO, ISerializable
    {
        #region Declaracion de Variables
        private string _pk_co_tab;
        private string _co_islr;
        private string _desConcepIslr;
        private decimal _porc_ret;
        private decimal _porc_imp;
        private decimal _sustraen;

        #endregion
        #region Constructor predefinido
        /// <summary>
        /// The fields are assigned through the properties, so strings moving from null to empty
        /// raise notifications, while the decimal zeros equal the field defaults and raise none.
        /// </summary>
        public TabuladorIslrRenglonBO()
        {
            Pk_Co_Tab = string.Empty;
            Pk_Reng_Num = 0;
            Co_Islr = string.Empty;
            Islr_Des = string.Empty;
            Porc_Ret = 0;
            Porc_Imp = 0;
            Sustraen = 0;            
        }
        #endregion

        #region Constructor donde se envian algunos campos del PK
        /// <summary>
        /// Copies only the two key parts from the PK object, and a null argument throws
        /// NullReferenceException on the first line. Every other field gets the same starting value
        /// as in the default constructor.
        /// </summary>
        public TabuladorIslrRenglonBO(IPKTabuladorIslrRenglonBO objPKTabuladorIslrRenglonBO)
        {
            Pk_Co_Tab = objPKTabuladorIslrRenglonBO.Pk_Co_Tab;
            Pk_Reng_Num = objPKTabuladorIslrRenglonBO.Pk_Reng_Num;
            Co_Islr = string.Empty;
            Islr_Des = string.Empty;
            Porc_Ret = 0;
            Porc_Imp = 0;
            Sustraen = 0;      
        }
        #endregion

        #region Implementacion de Propiedades
        /// <summary>
        /// The key allows up to 20 characters and is mapped both as Co_Tab and as Co_TabOri, the
        /// latter with GetObjectOld = false.
        /// </summary>
        [DatabaseColumn("Co_Tab", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_TabOri", ColumnDomain.VarChar, Size = 20, IsPk = true, GetObjectOld = false, CRUD = 12)]        
        public string Pk_Co_Tab
        {
            get { return _pk_co_tab; }
            set
            {
                if (_pk_co_tab != value)
                {
                    _pk_co_tab = value;

                    // RenglonCambio fires before OnPropertyChanged, and only when a handler field
                    // is set, and the other setters in this class repeat the same pattern.
                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tab"));
                }
            }
        }

        [DatabaseColumn("Co_Islr", ColumnDomain.VarChar, Size =6, Nullable = false)]
        public string Co_Islr
        {
            get { return _co_islr; }
            set
            {
                if (_co_islr != value)
                {
                    _co_islr = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Islr"));
                }
            }
        }

        /// <summary>
        /// Unlike Co_Islr, this description is nullable and carries CRUD = 2, and its backing field
        /// is _desConcepIslr.
        /// </summary>
        [DatabaseColumn("Islr_Des", ColumnDomain.VarChar,Size=60,Nullable=true, CRUD = 2)]
        public string Islr_Des
        {
            get { return _desConcepIslr; }
            set
            {
                if (_desConcepIslr != value)
                {
                    _desConcepIslr = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Islr_Des"));
                }
            }
        }

        [DatabaseColumn("Porc_Ret", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Ret
        {
            get { return _porc_ret; }
            set
            {
                if (_porc_ret != value)
                {
                    _porc_ret = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Ret"));
                }
            }
        }

        [DatabaseColumn("Porc_Imp", ColumnDomain.Decimal, Nullable = false)]
        public decimal Porc_Imp
        {
            get { return _porc_imp; }
            set
            {
                if (_porc_imp != value)
                {
                    _porc_imp = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Porc_Imp"));
                }
            }
        }

        [DatabaseColumn("Sustraen", ColumnDomain.Decimal, Nullable = false)]
        public decimal Sustraen
        {
            get { return _sustraen; }
            set
            {
                if (_sustraen != value)
                {
                    _sustraen = value;

                    if (_eventRenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Sustraen"));
                }
            }
        }
        #endregion

        #region Implementaciones de funciones abstractas
        /// <summary>
        /// The override uses neither objPadre nor iOriComprobante and returns without doing
        /// anything.
        /// </summary>
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {
            
        }
        #endregion Funciones abstractas

        #region Funciones de serializacion
        /// <summary>
        /// Reads back what GetObjectData wrote, setting each public property other than
        /// EventRenglonCambio from the entry with the same name and type. info.GetValue throws
        /// SerializationException when an entry is missing, and SetValue throws when a property has
        /// no setter. Every public property on this class or its bases must therefore be settable
        /// and present in the stream. Values go through the setters, so the usual change checks
        /// run.
        /// </summary>
        protected TabuladorIslrRenglonBO(SerializationInfo info, StreamingContext context)
        {
            //Recorro todas las PROPIEDADES del objeto para asignarle el valor del SerializationInfo (en el objeto que se acaba de crear ) 
            foreach (System.Reflection.PropertyInfo objPropertyInfo in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                objPropertyInfo.SetValue(this, info.GetValue(objPropertyInfo.Name, objPropertyInfo.PropertyType), null);

        }

        /// <summary>
        /// Writes each public property value, inherited ones included, under the property's name.
        /// The EventRenglonCambio filter must stay the same here and in the reading constructor, so
        /// that the names written match the names read.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            //Recorro todas las PROPIEDADES del objeto (Para agregarle valor en el SerializationInfo con el nombre de la propiedad) 
            foreach (System.Reflection.PropertyInfo objPropertyInfo in this.GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(objPropertyInfo.Name, objPropertyInfo.GetValue(this, null));

        }
        #endregion

    }

}
