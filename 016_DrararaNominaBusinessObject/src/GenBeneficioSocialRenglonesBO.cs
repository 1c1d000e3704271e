/*
 * Describes one row of table SNREN_GENBENSOCIAL, a benefit line tied to a header keyed by
 * PK_GenBeneficioSocialBO, with employee, document, amount and payment fields. Almost every setter
 * follows the same sequence: compare, store, notify the parent through RenglonCambio under the
 * name "Renglones" if eventRenglonCambio has subscribers, then raise its own PropertyChanged.
 * Dis_Cen and the two string counters depart from that pattern. AsignarPkPadre copies the header
 * key into the row before the base assigns the row number. ValoresPorDefecto resets the main
 * fields through their setters, so an attached row reports each actual change to its parent.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Clase de negocio que maneja los renglones del Beneficio Social.
    /// </summary>
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [Serializable()]
    [DatabaseTableAttribute("SNREN_GENBENSOCIAL")]
    public class GenBeneficioSocialRenglonesBO : RenglonesBO<PK_GenBeneficioSocialRenglonesBO, GenBeneficioSocialRenglonesBO>, IPKGenBeneficioSocialRenglonesBO
    {
        #region Convirtiendo en Propiedades
        /// <summary>
        /// Integer header key copied from the parent by AsignarPkPadre; together with the inherited
        /// row number it identifies the row.
        /// </summary>
        private int pk_co_genbensocial;
        private string co_bensocial;
        private string co_tipobensoc;
        private string co_empserv;
        private string cod_emp;
        private string nombre;
        /// <summary>
        /// A DateTime defaults to DateTime.MinValue, which is outside the SQL smalldatetime range
        /// of the FechaEmision column, until ValoresPorDefecto or a caller sets it.
        /// </summary>
        private DateTime fechaemision;
        private string nro_doc;
        /// <summary>
        /// Decimal amount mapped with Size = 18; like the integer counters it defaults to 0.
        /// </summary>
        private decimal monto;
        private int mov_num;
        private int orde_num;
        private string cod_ben;
        private string co_ingr;
        private string cod_cta;
        private string cod_caja;
        private string forma_pag;
        private string cheq_num;
        private string cod_suc;
        /// <summary>
        /// Backs Dis_Cen, whose setter differs from all others in this class.
        /// </summary>
        private string dis_cen;

        /// <summary>
        /// Two key columns for one property. co_genbensocial is used on insert, select and update.
        /// CO_GENBENSOCIALOri is used only on update and is marked GetObjectOld, so an update also
        /// sends the value from before editing.
        /// </summary>
        [DatabaseColumnAttribute("CO_GENBENSOCIALOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumnAttribute("co_genbensocial", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        /// <summary>
        /// Codigo del Beneficio Social.
        /// </summary>
        public int Pk_Co_GenBenSocial
        {
            get { return pk_co_genbensocial; }
            set
            {
                // Nothing happens when the value is unchanged. This matters because every real
                // change below fires up to two notifications.
                if (pk_co_genbensocial != value)
                {
                    pk_co_genbensocial = value;
                    // The parent is notified only when eventRenglonCambio has a subscriber. A row
                    // not attached to a header skips this step and raises only its own
                    // PropertyChanged.
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    // The row's own event comes after the parent notification, so parent handlers
                    // run before PropertyChanged listeners on the row.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_GenBenSocial"));
                }
            }
        }
        /// <summary>
        /// VarChar(12), not nullable; the setter follows the same two-step notification as the key.
        /// </summary>
        [DatabaseColumnAttribute("co_bensocial", ColumnDomain.VarChar, Size = 12, Nullable = false)]
        /// <summary>
        /// Codigo de Beneficio Social
        /// </summary>
        public string Co_BenSocial
        {
            get { return co_bensocial; }
            set
            {
                if (co_bensocial != value)
                {
                    co_bensocial = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_BenSocial"));
                }
            }
        }

        [DatabaseColumnAttribute("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return dis_cen; }
            set
            {
                // Assigns and raises PropertyChanged whenever the stored value is null or empty,
                // even if the new value is the same. With "A" stored, setting "A" does nothing,
                // and setting null assigns null because "A".Equals(null) is false. This setter
                // never calls RenglonCambio, so the parent is not told of the change.
                if (string.IsNullOrEmpty(dis_cen) || (!dis_cen.Equals(value)))
                {
                    dis_cen = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Dis_Cen"));
                }
            }
        }

        /// <summary>
        /// Char(8), not nullable; ValoresPorDefecto sets it to an empty string.
        /// </summary>
        [DatabaseColumnAttribute("co_tipobensoc", ColumnDomain.Char, Size = 8, Nullable = false)]
        /// <summary>
        /// tipo de Beneficio Social
        /// </summary>
        public string Co_TipoBenSoc
        {
            get { return co_tipobensoc; }
            set
            {
                if (co_tipobensoc != value)
                {
                    co_tipobensoc = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_TipoBenSoc"));
                }
            }
        }
        /// <summary>
        /// Char(8) and nullable.
        /// </summary>
        [DatabaseColumnAttribute("co_empserv", ColumnDomain.Char, Size = 8, Nullable = true)]
        public string Co_EmpServ
        {
            get { return co_empserv; }
            set
            {
                if (co_empserv != value)
                {
                    co_empserv = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_EmpServ"));
                }
            }
        }
        /// <summary>
        /// Char(17), not nullable; it identifies the beneficiary of the row.
        /// </summary>
        [DatabaseColumnAttribute("cod_emp", ColumnDomain.Char, Size = 17, Nullable = false)]
        /// <summary>
        /// Codigo del Beneficiario
        /// </summary>
        public string Cod_Emp
        {
            get { return cod_emp; }
            set
            {
                if (cod_emp != value)
                {
                    cod_emp = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }

        /// <summary>
        /// CRUD is limited to Update for this column, so the other column settings of this class do
        /// not apply to it.
        /// </summary>
        [DatabaseColumnAttribute("nombre", ColumnDomain.VarChar, Size = 90, Nullable = false, CRUD = (int)CRUD.Update)]
        ///<summary>
        /// Nombre del Beneficiario.
        ///</summary>
        public string Nombre
        {
            get { return nombre; }
            set
            {
                if (nombre != value)
                {
                    nombre = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nombre"));
                }
            }
        }
       
        /// <summary>
        /// Mapped as SQL smalldatetime, which stores minutes only and accepts dates from 1900-01-01
        /// to 2079-06-06; ValoresPorDefecto puts DateTime.Today here, which is within that range.
        /// </summary>
        [DatabaseColumnAttribute("fechaemision", ColumnDomain.SmallDateTime, Nullable = false)]
        /// <summary>
        /// Fecha de la Emision.
        /// </summary>
        public DateTime FechaEmision
        {
            get { return fechaemision; }
            set
            {
                if (fechaemision != value)
                {
                    fechaemision = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("FechaEmision"));
                }
            }
        }
        /// <summary>
        /// Char(30), not nullable.
        /// </summary>
        [DatabaseColumnAttribute("nro_doc", ColumnDomain.Char, Size = 30, Nullable = false)]
        /// <summary>
        /// Nro del Documento.
        /// </summary>
        public string Nro_Doc
        {
            get { return nro_doc; }
            set
            {
                if (nro_doc != value)
                {
                    nro_doc = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Nro_Doc"));
                }
            }
        }
        /// <summary>
        /// Not nullable; a negative or zero amount is not rejected by this setter.
        /// </summary>
        [DatabaseColumnAttribute("monto", ColumnDomain.Decimal, Size = 18, Nullable = false)]
        /// <summary>
        /// Monto del Concepto.
        /// </summary>
        public decimal Monto
        {
            get { return monto; }
            set
            {
                if (monto != value)
                {
                    monto = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto"));
                }
            }
        }
        /// <summary>
        /// Integer counter set to 0 by ValoresPorDefecto.
        /// </summary>
        [DatabaseColumnAttribute("mov_num", ColumnDomain.Integer, Nullable = false)]
        /// <summary>
        /// Mov_Num.
        /// </summary>
        public int Mov_Num
        {
            get { return mov_num; }
            set
            {
                if (mov_num != value)
                {
                    mov_num = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mov_Num"));
                }
            }
        }
        /// <summary>
        /// Integer counter set to 0 by ValoresPorDefecto.
        /// </summary>
        [DatabaseColumnAttribute("orde_num", ColumnDomain.Integer, Nullable = false)]
        /// <summary>
        /// Orde_Num.
        /// </summary>
        public int Orde_Num
        {
            get { return orde_num; }
            set
            {
                if (orde_num != value)
                {
                    orde_num = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Orde_Num"));
                }
            }
        }
        /// <summary>
        /// Orde_Num2 and Mov_Num2 are plain string auto-properties: they have no column attribute,
        /// raise no PropertyChanged or RenglonCambio, and are separate from the integer Orde_Num
        /// and Mov_Num.
        /// </summary>
        public string Orde_Num2 { get; set; }
        public string Mov_Num2 { get; set; }
        /// <summary>
        /// Char(10), nullable.
        /// </summary>
        [DatabaseColumnAttribute("cod_ben", ColumnDomain.Char, Size = 10, Nullable = true)]
        /// <summary>
        /// Cod_Ben.
        /// </summary>
        public string Cod_Ben
        {
            get { return cod_ben; }
            set
            {
                if (cod_ben != value)
                {
                    cod_ben = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Ben"));
                }
            }
        }
        /// <summary>
        /// Char(6), nullable, and has no doc comment unlike its neighbours.
        /// </summary>
        [DatabaseColumnAttribute("co_ingr", ColumnDomain.Char, Size = 6, Nullable = true)]
        public string Co_Ingr
        {
            get { return co_ingr; }
            set
            {
                if (co_ingr != value)
                {
                    co_ingr = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Ingr"));
                }
            }
        }
        /// <summary>
        /// Char(6), nullable.
        /// </summary>
        [DatabaseColumnAttribute("cod_cta", ColumnDomain.Char, Size = 6, Nullable = true)]
        /// <summary>
        /// Cod_Cta.
        /// </summary>
        public string Cod_Cta
        {
            get { return cod_cta; }
            set
            {
                if (cod_cta != value)
                {
                    cod_cta = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Cta"));
                }
            }
        }
        /// <summary>
        /// Char(6), nullable.
        /// </summary>
        [DatabaseColumnAttribute("cod_caja", ColumnDomain.Char, Size = 6, Nullable = true)]
        /// <summary>
        /// Cod_Caja.
        /// </summary>
        public string Cod_Caja
        {
            get { return cod_caja; }
            set
            {
                if (cod_caja != value)
                {
                    cod_caja = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Caja"));
                }
            }
        }
        /// <summary>
        /// Char(2), nullable.
        /// </summary>
        [DatabaseColumnAttribute("forma_pag", ColumnDomain.Char, Size = 2, Nullable = true)]
        /// <summary>
        /// Forma_Pag.
        /// </summary>
        public string Forma_Pag
        {
            get { return forma_pag; }
            set
            {
                if (forma_pag != value)
                {
                    forma_pag = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Forma_Pag"));
                }
            }
        }
        /// <summary>
        /// VarChar(20), nullable.
        /// </summary>
        [DatabaseColumnAttribute("cheq_num", ColumnDomain.VarChar, Size = 20, Nullable = true)]
        /// <summary>
        /// Cheq_Num.
        /// </summary>
        public string Cheq_Num
        {
            get { return cheq_num; }
            set
            {
                if (cheq_num != value)
                {
                    cheq_num = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cheq_Num"));
                }
            }
        }
        /// <summary>
        /// Char(6), nullable, the last column of this row.
        /// </summary>
        [DatabaseColumnAttribute("cod_suc", ColumnDomain.Char, Size = 6, Nullable = true)]
        /// <summary>
        /// Cod_Suc.
        /// </summary>
        public string Cod_Suc
        {
            get { return cod_suc; }
            set
            {
                if (cod_suc != value)
                {
                    cod_suc = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Suc"));
                }
            }
        }

        #endregion

        #region Delegados
        /// <summary>
        /// Esto es para actualizar el objeto principal, en caso de que el renglón cambie.
        /// </summary>
        /// <param name="e"></param>
        public delegate void RenglonCambioHandler(System.ComponentModel.PropertyChangedEventArgs e);
        #endregion
        #region Constructores
        public GenBeneficioSocialRenglonesBO()
        {
        }
        /// <summary>
        /// Builds a row around an existing key, which goes to the base constructor unchanged.
        /// </summary>
        public GenBeneficioSocialRenglonesBO(PK_GenBeneficioSocialRenglonesBO objPk_GenBeneficioSocialRenglonesBO)
            : base(objPk_GenBeneficioSocialRenglonesBO)
        {
        }
        #endregion

        /// <summary>
        /// Each assignment goes through its setter, so on a row attached to a header every field
        /// that really changes notifies the parent once. Cod_Ben, Co_Ingr, Cod_Cta, Cod_Caja,
        /// Forma_Pag, Cheq_Num, Cod_Suc, Orde_Num2 and Mov_Num2 are not set in this method.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.Pk_Co_GenBenSocial = 0;
            // Pk_Reng_Num is declared in a base type and is cleared here along with this class's
            // own key.
            this.Pk_Reng_Num = 0;
            this.Co_BenSocial = string.Empty;
            this.Co_TipoBenSoc = string.Empty;
            this.Co_EmpServ = string.Empty;
            this.Cod_Emp = string.Empty;
            this.Cod_Emp = string.Empty;
            this.Nombre = string.Empty;
            // DateTime.Today carries a midnight time, so a fresh row's date has no time part.
            this.FechaEmision = DateTime.Today;
            this.Nro_Doc = string.Empty;
            this.Monto = 0;
            this.Mov_Num = 0;
            this.Orde_Num = 0;
            this.Dis_Cen = string.Empty;

            // The base reset runs after this class's fields are set.
            base.ValoresPorDefecto();
        }
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The parent key must be a PK_GenBeneficioSocialBO: another type throws
            // InvalidCastException, and null throws NullReferenceException when its key property
            // is read. The header key is copied before the base call, so it is already in place
            // when the base assigns iRengNum.
            Pk_Co_GenBenSocial = ((PK_GenBeneficioSocialBO)ObjPkPadre).Pk_Co_GenBenSocial;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        /// <summary>
        /// Adds no checks of its own: neither the parent object nor iOriComprobante is examined
        /// here.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
        /// <summary>
        /// Metodo que se utiliza para obtener el objeto GenBeneficia Social Renglon 
        /// </summary>
        /// <param name="ObjetoPk"></param>
        /// <returns></returns>
        protected override GenBeneficioSocialRenglonesBO ArmarObtenerObjeto(PK_GenBeneficioSocialRenglonesBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Método encargado de actualizar la información de un registro en base de datos.
        /// </summary>
        /// <param name="objeto">GenBeneficioSocialRenglonesBO</param>
        [DatabaseMethodAttribute("pInsertarRenglonesBeneficioSocial", TipoOperacion = Crear)]
        [DatabaseMethodAttribute("pActualizarRenglonesBeneficioSocial", TipoOperacion = DatabaseTableATR.Actualizar)]
        [DatabaseMethodAttribute("pEliminarRenglonesGenBenSocial", TipoOperacion = Eliminar)]
        protected override void ArmarActualizar(ref GenBeneficioSocialRenglonesBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
