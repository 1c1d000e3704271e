/*
 * Models one detail row of table SNREN_TA, tied to a parent table through Pk_Co_Tabla and a row
 * number. Each row has a numeric range, a date range and a value held as a number, text or date.
 * Every setter assigns only on a real change, raises RenglonCambio with "Renglones" if a handler
 * is attached, then raises PropertyChanged with its own name, so a listener on the row set sees
 * any column edit. AsignarPkPadre copies the parent's table code into the row before handing the
 * parent key and row number to the base.
 */
using System;

using System.Runtime.Remoting.Metadata;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Xml.Serialization;

using Drarara.Seguridad;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseTable("SNREN_TA")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TablaValoresTrabajadorBO : RenglonesBO<PK_TablaValoresTrabajadorBO, TablaValoresTrabajadorBO>, IPKTablaValoresTrabajadorBO
    {
        #region Variables Privadas
        /// <summary>
        /// Parent table code, also part of this row's key.
        /// </summary>
        private int pk_co_tabla;
        /// <summary>
        /// Lower and upper bounds of the numeric range, both plain ints with 0 as the reset value.
        /// </summary>
        private int desde_n;
        private int hasta_n;
        /// <summary>
        /// Nullable dates, where null stands for no date; ValoresPorDefecto sets all three date
        /// fields to null.
        /// </summary>
        private DateTime? desde_f;
        private DateTime? hasta_f;
        private decimal valor_n;
        private string valor_c;
        private DateTime? valor_f;
        #endregion

        #region Pk
            #region Columnas

            #region pk_co_tabla
            /// <summary>
            /// The row number Pk_Reng_Num comes from the base class, so this property supplies only
            /// the parent part of the key.
            /// </summary>
            [DatabaseColumn("Co_Tabla", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        [DatabaseColumn("Co_TablaOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select, GetObjectOld = true)]
        public int Pk_Co_Tabla
        {
            get { return pk_co_tabla; }
            set
            {
                if (pk_co_tabla != value)
                {
                    pk_co_tabla = value;

                    // The handler field is checked before RenglonCambio is called, so rows with no
                    // listener skip the call. The argument is "Renglones", not the column name, so
                    // a listener learns that the row set changed.
                    if (eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    // Raised after the row-level notice, with the property's own name.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Tabla"));
                }
            }
        }
        #endregion

            #endregion
        #endregion

        #region Columnas
        #region desde_n
        /// <summary>
        /// No Nullable flag on this mapping, and 0 is the reset value.
        /// </summary>
        [DatabaseColumn("desde_n", ColumnDomain.Integer, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public int Desde_n
        {
            get { return desde_n; }
            set
            {
                if (desde_n != value)
                {
                    desde_n = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desde_n"));
                }
            }
        }
        #endregion

        #region hasta_n
        [DatabaseColumn("hasta_n", ColumnDomain.Integer, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public int Hasta_n
        {
            get { return hasta_n; }
            set
            {
                if (hasta_n != value)
                {
                    hasta_n = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta_n"));
                }
            }
        }
        #endregion

        #region desde_f
        /// <summary>
        /// SmallDateTime column that accepts null. The != test on DateTime? treats two nulls as
        /// equal, so setting null over null raises nothing, while null to a date does raise the
        /// events.
        /// </summary>
        [DatabaseColumn("desde_f", ColumnDomain.SmallDateTime, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public DateTime? Desde_f
        {
            get { return desde_f; }
            set
            {
                if (desde_f != value)
                {
                    desde_f = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desde_f"));
                }
            }
        }
        #endregion

        #region hasta_f
        [DatabaseColumn("hasta_f", ColumnDomain.SmallDateTime, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public DateTime? Hasta_f
        {
            get { return hasta_f; }
            set
            {
                if (hasta_f != value)
                {
                    hasta_f = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Hasta_f"));
                }
            }
        }
        #endregion

        #region valor_n
        /// <summary>
        /// Decimal column with Size 18 and no scale given in the mapping.
        /// </summary>
        [DatabaseColumn("valor_n", ColumnDomain.Decimal, Size = 18, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public decimal Valor_n
        {
            get { return valor_n; }
            set
            {
                if (valor_n != value)
                {
                    valor_n = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Valor_n"));
                }
            }
        }
        #endregion

        #region valor_c
        /// <summary>
        /// VarChar 30. The backing field starts null, and ValoresPorDefecto turns it into an empty
        /// string.
        /// </summary>
        [DatabaseColumn("valor_c", ColumnDomain.VarChar, Size = 30, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public string Valor_c
        {
            get { return valor_c; }
            set
            {
                if (valor_c != value)
                {
                    valor_c = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Valor_c"));
                }
            }
        }
        #endregion

        #region valor_f
        /// <summary>
        /// Date form of the value, nullable like the range dates.
        /// </summary>
        [DatabaseColumn("valor_f", ColumnDomain.SmallDateTime, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update), Nullable = true)]
        public DateTime? Valor_f
        {
            get { return valor_f; }
            set
            {
                if (valor_f != value)
                {
                    valor_f = value;
                    if (eventRenglonCambio != null)
                        RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Valor_f"));
                }
            }
        }
        #endregion
        #endregion
              
        #region Constructores
        public TablaValoresTrabajadorBO()
        {
           
        }

        public TablaValoresTrabajadorBO(PK_TablaValoresTrabajadorBO objPk_TablaValoresTrabajadorBO)
            : base(objPk_TablaValoresTrabajadorBO)
        {
        }


        #endregion

        #region Metodos Publicos
        /// <summary>
        /// Every reset goes through the setters, so on a row with a handler each field that
        /// actually changes raises RenglonCambio. On a freshly built row only Valor_c changes here,
        /// from null to an empty string, before any change made by the Pk_Reng_Num assignment or
        /// the base reset.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Tabla = 0;
            Pk_Reng_Num = 0;
            Desde_f = null;
            Hasta_f = null;
            Desde_n = 0;
            Hasta_n = 0;
            Valor_c = string.Empty;
            Valor_f = null;
            Valor_n = 0.0m;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// The body is empty, so no row is rejected here whatever parent or origin is passed.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
        
        /// <summary>
        /// The parent key is cast to PK_TablaValoresBO. Another key type throws
        /// InvalidCastException, and null throws NullReferenceException before the base runs.
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            Pk_Co_Tabla = ((PK_TablaValoresBO)ObjPkPadre).Pk_Co_Tabla;

            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }
        #endregion

        #region Metodos Privados
        protected override TablaValoresTrabajadorBO ArmarObtenerObjeto(PK_TablaValoresTrabajadorBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethod("pInsertarRenglonesTabla", TipoOperacion = Crear)]
        [DatabaseMethod("pActualizarRenglonesTabla", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethod("pEliminarRenglonesTabla", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref TablaValoresTrabajadorBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Handler signature for row-change notices, which carries only the event args and no
        /// sender.
        /// </summary>
        public delegate void RenglonCambioHandler(System.ComponentModel.PropertyChangedEventArgs e);
        #endregion
    }
}
