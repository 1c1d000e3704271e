/*
 * Row business object for the SNREN_TA table: each row carries its parent's table code, Hasta_n
 * and an optional Hasta_f, plus a value in numeric, text or date form. Every setter acts only on a
 * real change, raising RenglonCambio with the fixed name "Renglones" and then OnPropertyChanged
 * with its own name, so a parent can react to any row edit while bindings see the exact field.
 * AsignarPkPadre copies the table code from the parent key before calling the base, and
 * ValoresPorDefecto resets every field through these same setters.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using static Drarara.Nomina.BusinessObject.GeneralBO;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    [DatabaseTableAttribute("SNREN_TA")]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public partial class TablaValoresRenglonBO : RenglonesBO<PK_TablaValoresRenglonBO, TablaValoresRenglonBO>,
    IPKTablaValoresRenglonBO
    {
        /// <summary>
        /// The handler receives only the event args and no sender; because every setter passes
        /// "Renglones" as the name, a subscriber learns that some row changed but not which field
        /// or which row.
        /// </summary>
        public delegate void RenglonCambioHandler(PropertyChangedEventArgs e);

        //Tabla
        private int pk_co_tabla;
        //Hasta N
        private decimal hasta_n;
        //Hasta F
        private DateTime? hasta_f;
        //Valor numerico
        private decimal valor_n;
        //Valor de texto
        private string valor_c;
        // Valor Fecha
        private DateTime? valor_f;

        #region Constructors
        public TablaValoresRenglonBO()
            : base()
        {

        }

        public TablaValoresRenglonBO(PK_TablaValoresRenglonBO objPk_TablaValoresRenglonBO)
            : base(objPk_TablaValoresRenglonBO)
        {

        }
        #endregion

        #region Propiedades

        /// <summary>
        /// The key is mapped twice: to Co_TablaOri, flagged GetObjectOld with CRUD 4, and to
        /// Co_Tabla with CRUD 7 like the other columns, so an operation can carry the value taken
        /// from the old object next to the current one.
        /// </summary>
        [DatabaseColumnAttribute("Co_TablaOri", ColumnDomain.Integer, IsPk = true, GetObjectOld=true, CRUD = 4)]
        [DatabaseColumnAttribute("Co_Tabla", ColumnDomain.Integer, IsPk = true, CRUD = 7)]
        public int Pk_Co_Tabla
        {
            get
            {
                return pk_co_tabla;
            }
            set
            {

                // Assigning the value already held raises neither event, so repeated writes of the
                // same code cause no parent notice.
                if (pk_co_tabla != value)
                {
                    pk_co_tabla = value;

                    // The null test skips the call when nobody has subscribed, since invoking a
                    // null delegate would throw NullReferenceException; the row-level notice
                    // always fires before the property-level one.
                    if (RenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Tabla"));
                }
            }
        }

        [DatabaseColumnAttribute("hasta_n", ColumnDomain.Decimal, Size = 18, CRUD = 7)]
        public decimal Hasta_n
        {
            get
            {
                return hasta_n;
            }
            set
            {

                if (hasta_n != value)
                {
                    hasta_n = value;

                    if (RenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta_n"));
                }
            }
        }

        [DatabaseColumnAttribute("hasta_f", ColumnDomain.SmallDateTime, Nullable = true, CRUD = 7)]
        public DateTime? Hasta_f
        {
            get
            {
                return hasta_f;
            }
            set
            {

                // Comparison of nullable dates is lifted: null against null counts as equal and
                // fires nothing, while null against any date counts as a change.
                if (hasta_f != value)
                {
                    hasta_f = value;

                    if (RenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Hasta_f"));
                }
            }
        }

        [DatabaseColumnAttribute("valor_n", ColumnDomain.Decimal, Size = 18, CRUD = 7)]
        public decimal Valor_n
        {
            get
            {
                return valor_n;
            }
            set
            {

                if (valor_n != value)
                {
                    valor_n = value;

                    if (RenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Valor_n"));
                }
            }
        }

        [DatabaseColumnAttribute("valor_c", ColumnDomain.VarChar, Size = 30, CRUD = 7)]
        public string Valor_c
        {
            get
            {
                return valor_c;
            }
            set
            {

                // String inequality compares contents, and null differs from string.Empty, so
                // resetting a null Valor_c to empty in ValoresPorDefecto still raises both events.
                if (valor_c != value)
                {
                    valor_c = value;

                    if (RenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Valor_c"));
                }
            }
        }

        [DatabaseColumnAttribute("valor_f", ColumnDomain.SmallDateTime, Nullable = true, CRUD = 7)]
        public DateTime? Valor_f
        {
            get
            {
                return valor_f;
            }
            set
            {

                if (valor_f != value)
                {
                    valor_f = value;

                    if (RenglonCambio != null)
                        RenglonCambio(new PropertyChangedEventArgs("Renglones"));

                    OnPropertyChanged(new PropertyChangedEventArgs("Valor_f"));
                }
            }
        }




        #endregion

        /// <summary>
        /// Defaults go through the setters, so any field that differs from these values raises both
        /// notifications; Pk_Reng_Num is not declared in this class and is reset through the
        /// inherited member.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Pk_Co_Tabla = 0;
            Pk_Reng_Num = 0;

            Hasta_f = null;
            Hasta_n = 0;
            Valor_c = string.Empty;
            Valor_f = null;
            Valor_n = 0;
            base.ValoresPorDefecto();

        }

        /// <summary>
        /// The parent key must be a PK_TablaValoresBO: any other type throws InvalidCastException,
        /// and null throws NullReferenceException before the base call runs. For example, a parent
        /// key with table code 5 gives this row Pk_Co_Tabla 5.
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            Pk_Co_Tabla = ((PK_TablaValoresBO)ObjPkPadre).Pk_Co_Tabla;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);

        }


        #region ISIMAdoNetCRUDCB ARMAR
        protected override TablaValoresRenglonBO ArmarObtenerObjeto(PK_TablaValoresRenglonBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// These attributes bind pInsertarRenglonesTabla, pActualizarRenglonesTabla and
        /// pEliminarRenglonesTabla to the create, update and delete operations.
        /// </summary>
        [DatabaseMethodAttribute("pInsertarRenglonesTabla", TipoOperacion = Crear)]
        [DatabaseMethodAttribute("pActualizarRenglonesTabla", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethodAttribute("pEliminarRenglonesTabla", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref TablaValoresRenglonBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }


        #endregion







    }
}
