/*
 * Represents one line of a family insurance policy: a relative of an employee, tied to a policy
 * contract number. The setters of the key fields, the dates and the amounts assign only when the
 * value changes. They then raise the line-change event, named "Renglones" and only if a handler is
 * attached, followed by PropertyChanged. The descriptive fields (status, id, name, birth date,
 * group type, sex) assign silently with no events. The parent copies its contract number in
 * through AsignarPkPadre. CalcularMontoMensualTrab derives the worker's monthly share from the
 * policy amount.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Drarara.Administrativo.BusinessObject;
using Drarara.BusinessObject;
using Drarara.Exceptions.Business;
using Drarara.Nomina.Objeto.Usuario;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Transactions;
using System.ComponentModel;
using System.Runtime.Remoting.Metadata;


namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class PolizaFamiliarRenglonBO :
        RenglonesConCamposBO<PK_PolizaFamiliarRenglonBO, PolizaFamiliarRenglonBO>, IPKPolizaFamiliarRenglonBO
    {
        private Int32 pk_num_contrpol;
        private String co_gru_fa;
        private String cod_emp;
        private String status;
        private String ci;
        private String nombre;
        private DateTime fecha_nac;
        private String tip_gru_fa;
        private String sexo;
        private DateTime incorporacion;
        /// <summary>
        /// Nullable: null means no leaving date has been set.
        /// </summary>
        private DateTime? desincorporac;
        private Decimal porcent_trab;
        private Decimal porcent_pat;
        private Decimal monto_poliza;
        private Decimal mont_mentrab;

        #region Campos

        /// <summary>
        /// Bound twice. Num_ContrPolOri (with GetObjectOld) takes the original value and
        /// Num_ContrPol the current one, so the key can be changed and still locate the stored row.
        /// </summary>
        [DatabaseColumn("Num_ContrPolOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseColumn("Num_ContrPol", ColumnDomain.Integer, IsPk = true, CRUD = 7)]
        public Int32 Pk_Num_ContrPol
        {
            get
            {
                return this.pk_num_contrpol;
            }
            set
            {
                if (this.pk_num_contrpol != value)
                {
                    this.pk_num_contrpol = value;
                    // The "Renglones" name makes the listener see a change to the line collection
                    // rather than to this one field. The null check avoids raising the event when
                    // nothing is subscribed.
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Num_ContrPol"));
                }
            }
        }

        /// <summary>
        /// The IfCombo index 1 puts it second among the combo columns. Its notification is named
        /// "Co_Gru_Fa", not the property name.
        /// </summary>
        [DatabaseColumn("Co_Gru_Fa", ColumnDomain.VarChar, Size = 4, Nullable = false, IsPk = true)]
        [IfCombo(1, "Código Grupo Familiar")]
        public String PK_GrupoFamiliar
        {
            get
            {
                return this.co_gru_fa;
            }
            set
            {
                if (this.co_gru_fa != value)
                {
                    this.co_gru_fa = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    // Listeners must match on "Co_Gru_Fa", not on the property name
                    // PK_GrupoFamiliar.
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Gru_Fa"));
                }
            }
        }

        /// <summary>
        /// IfCombo index 0 makes the employee code the first combo column. Together with Co_Gru_Fa
        /// and Num_ContrPol it is flagged IsPk.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.VarChar, Size = 17, Nullable = false, IsPk = true)]
        [IfCombo(0, "Código Empleado")]
        public String PK_Cod_Emp
        {
            get
            {
                return this.cod_emp;
            }
            set
            {
                if (this.cod_emp != value)
                {
                    this.cod_emp = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Cod_Emp"));
                }
            }
        }

        /// <summary>
        /// Status, Ci, Nombre, Fecha_Nac, Tip_Gru_Fa and Sexo all use plain setters. Changing them
        /// raises no event and does not mark the line as changed.
        /// </summary>
        [DatabaseColumn("Status", ColumnDomain.VarChar, Size = 2, CRUD = 2, Nullable = false)]
        public String Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        [DatabaseColumn("ci", ColumnDomain.VarChar, Size = 15, CRUD = 2, Nullable = false)]
        public String Ci
        {
            get
            {
                return this.ci;
            }
            set
            {
                this.ci = value;
            }
        }
        /// <summary>
        /// IsDescripcion marks this as the descriptive column. IfCombo index 2 shows it third.
        /// </summary>
        [DatabaseColumn("Nombre", ColumnDomain.VarChar, Size = 60, CRUD = 2, Nullable = false, IsDescripcion=true)]
        [IfCombo(2, "Descripción")]
        public String Nombre
        {
            get
            {
                return this.nombre;
            }
            set
            {
                this.nombre = value;
            }
        }

        [DatabaseColumn("Fecha_Nac", ColumnDomain.SmallDateTime, CRUD = 2, Nullable = false)]
        public DateTime Fecha_Nac
        {
            get
            {
                return this.fecha_nac;
            }
            set
            {
                this.fecha_nac = value;
            }
        }

        [DatabaseColumn("Tip_Gru_Fa", ColumnDomain.VarChar, Size = 2, CRUD = 2, Nullable = false)]
        public String Tip_Gru_Fa
        {
            get
            {
                return this.tip_gru_fa;
            }
            set
            {
                this.tip_gru_fa = value;
            }
        }

        [DatabaseColumn("Sexo", ColumnDomain.VarChar, Size = 2, CRUD = 2, Nullable = false)]
        public String Sexo
        {
            get
            {
                return this.sexo;
            }
            set
            {
                this.sexo = value;
            }
        }

        [DatabaseColumn("Incorporacion", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Incorporacion
        {
            get
            {
                return this.incorporacion;
            }
            set
            {
                if (this.incorporacion != value)
                {
                    this.incorporacion = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Incorporacion"));
                }
            }
        }

        /// <summary>
        /// The lifted != treats null and null as equal, so clearing an already empty date raises
        /// nothing. Going from null to a date, or the reverse, does raise both events.
        /// </summary>
        [DatabaseColumn("Desincorporac", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Desincorporac
        {
            get
            {
                return this.desincorporac;
            }
            set
            {
                if (this.desincorporac != value)
                {
                    this.desincorporac = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desincorporac"));
                }
            }
        }

        [DatabaseColumn("Porcent_Trab", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Porcent_Trab
        {
            get
            {
                return this.porcent_trab;
            }
            set
            {
                if (this.porcent_trab != value)
                {
                    this.porcent_trab = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porcent_Trab"));
                }
            }
        }

        [DatabaseColumn("Porcent_Pat", ColumnDomain.Decimal, Nullable = false)]
        public Decimal Porcent_Pat
        {
            get
            {
                return this.porcent_pat;
            }
            set
            {
                if (this.porcent_pat != value)
                {
                    this.porcent_pat = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porcent_Pat"));
                }
            }
        }

        /// <summary>
        /// This is the base amount read by CalcularMontoMensualTrab. A change to it does not
        /// recompute Mont_MenTrab on its own.
        /// </summary>
        [DatabaseColumn("Monto_Poliza", ColumnDomain.Decimal, Nullable = true)]
        public Decimal Monto_Poliza
        {
            get
            {
                return this.monto_poliza;
            }
            set
            {
                if (this.monto_poliza != value)
                {
                    this.monto_poliza = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Poliza"));
                }
            }
        }

        /// <summary>
        /// Normally filled by CalcularMontoMensualTrab, though it can also be set directly.
        /// </summary>
        [DatabaseColumn("Mont_MenTrab", ColumnDomain.Decimal, Nullable = true)]
        public Decimal Mont_MenTrab
        {
            get
            {
                return this.mont_mentrab;
            }
            set
            {
                if (this.mont_mentrab != value)
                {
                    this.mont_mentrab = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mont_MenTrab"));
                }
            }
        }

        #endregion

        /// <summary>
        /// Runs the setters above before the base defaults, so the line-change event fires for any
        /// field that actually changes if a handler is already attached. Porcent_Trab, Porcent_Pat,
        /// Desincorporac, Status, Nombre, Tip_Gru_Fa and Sexo are not reset here.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            PK_GrupoFamiliar = String.Empty;
            PK_Cod_Emp = String.Empty;
            Ci = String.Empty;
            Incorporacion = DateTime.Today;
            Fecha_Nac = DateTime.Today;
            Monto_Poliza = 0;
            Mont_MenTrab = 0;

            base.ValoresPorDefecto();
           
        }

        public override void AsignarPkPadre(object ObjPkPadre, Int32 iRengNum)
        {
            // ObjPkPadre must be a PK_PolizaFamiliarBO. Any other type throws
            // InvalidCastException, and null throws NullReferenceException on the member access.
            // The contract number is copied before the base runs its own assignment with iRengNum.
            this.Pk_Num_ContrPol = ((PK_PolizaFamiliarBO)ObjPkPadre).Pk_Num_ContrPol;                       
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        public override void RenglonValido(object ObjPadre, Int32 iOriComprobante)
        {

        }

        public void CalcularMontoMensualTrab()
        {
            // Annual amount times percentage, divided by 100 and then by 12. For example 12000 at
            // 25 gives 300000, then 3000, then 250. Decimal arithmetic keeps fractions: 1000 at 10
            // gives 8.333…
            Mont_MenTrab = (Monto_Poliza * Porcent_Trab)/100/12;
        }
    }
}
