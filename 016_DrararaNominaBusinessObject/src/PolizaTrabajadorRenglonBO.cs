/*
 * Represents one line of a worker insurance policy: an employee under a policy contract number,
 * with dates, percentages and amounts. The setters of the contract number, employee code, dates,
 * percentages and amounts assign only on change. They then raise the line-change event
 * "Renglones", if a handler is attached, and PropertyChanged. The descriptive and organisational
 * fields assign silently. The parent copies its contract number in through AsignarPkPadre.
 * CalcularMontoMensualPorcentaje derives the worker's monthly amount from the policy amount and
 * the integer worker percentage.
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
    public class PolizaTrabajadorRenglonBO :
        RenglonesConCamposBO<PK_PolizaTrabajadorRenglonBO, PolizaTrabajadorRenglonBO>, IPKPolizaTrabajadorRenglonBO
    {
        private Int32 pk_num_contrpol;
        private String cod_emp;
        private String nombre_completo;
        private String ci;
        private DateTime? fecha_nac;
        private DateTime incorp;
        private DateTime? desincorp;
        /// <summary>
        /// Both percentages are whole numbers (Int32), unlike the Decimal percentages of the family
        /// policy line.
        /// </summary>
        private Int32 porc_trab;
        private Int32 porc_pat;
        private Decimal monto_pol;
        private Decimal mont_poltrab;
        private String status;
        private String co_cont;
        private String co_depart;
        private String co_ubicacion;

        #region Campos

        /// <summary>
        /// Bound twice. The original-value column (GetObjectOld) keeps the stored key while the
        /// current column takes the new one.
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
                    // The null check avoids raising the event when no handler is attached. The
                    // "Renglones" name signals a change to the line set as a whole.
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Num_ContrPol"));
                }
            }
        }

        /// <summary>
        /// Unlike the family policy line, the employee code here is not flagged IsPk and has no
        /// IfCombo entry.
        /// </summary>
        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, Nullable = false)]
        public String Cod_Emp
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
        /// Nombre_Completo, Ci, Fecha_Nac, Status, Co_Cont, Co_Depart and Co_Ubicacion are plain
        /// fields with CRUD 2. Setting them raises no event.
        /// </summary>
        [DatabaseColumn("Nombre_Completo", ColumnDomain.VarChar, Size = 92, CRUD = 2, Nullable = true)]
        public String Nombre_Completo
        {
            get
            {
                return this.nombre_completo;
            }
            set
            {
                this.nombre_completo = value;
            }
        }

        [DatabaseColumn("Ci", ColumnDomain.VarChar, Size = 15, CRUD = 2, Nullable = true)]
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
        /// Nullable here, whereas the family line requires a birth date.
        /// </summary>
        [DatabaseColumn("Fecha_Nac", ColumnDomain.SmallDateTime, CRUD = 2, Nullable = true)]
        public DateTime? Fecha_Nac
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

        [DatabaseColumn("Incorp", ColumnDomain.SmallDateTime, Nullable = false)]
        public DateTime Incorp
        {
            get
            {
                return this.incorp;
            }
            set
            {
                if (this.incorp != value)
                {
                    this.incorp = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Incorp"));
                }
            }
        }

        [DatabaseColumn("Desincorp", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? Desincorp
        {
            get
            {
                return this.desincorp;
            }
            set
            {
                // Lifted comparison on DateTime?: null to null counts as unchanged, while null to
                // a date, or the reverse, fires both events.
                if (this.desincorp != value)
                {
                    this.desincorp = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Desincorp"));
                }
            }
        }

        [DatabaseColumn("Porc_Trab", ColumnDomain.Integer, Nullable = false)]
        public Int32 Porc_Trab
        {
            get
            {
                return this.porc_trab;
            }
            set
            {
                if (this.porc_trab != value)
                {
                    this.porc_trab = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Trab"));
                }
            }
        }

        [DatabaseColumn("Porc_Pat", ColumnDomain.Integer, Nullable = false)]
        public Int32 Porc_Pat
        {
            get
            {
                return this.porc_pat;
            }
            set
            {
                if (this.porc_pat != value)
                {
                    this.porc_pat = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Porc_Pat"));
                }
            }
        }

        /// <summary>
        /// Input to CalcularMontoMensualPorcentaje. Changing it does not recompute Mont_PolTrab on
        /// its own.
        /// </summary>
        [DatabaseColumn("Monto_Pol", ColumnDomain.Decimal, Nullable = true)]
        public Decimal Monto_Pol
        {
            get
            {
                return this.monto_pol;
            }
            set
            {
                if (this.monto_pol != value)
                {
                    this.monto_pol = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Monto_Pol"));
                }
            }
        }

        [DatabaseColumn("Mont_PolTrab", ColumnDomain.Decimal, Nullable = true)]
        public Decimal Mont_PolTrab
        {
            get
            {
                return this.mont_poltrab;
            }
            set
            {
                if (this.mont_poltrab != value)
                {
                    this.mont_poltrab = value;
                    if (eventRenglonCambio != null) RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Mont_PolTrab"));
                }
            }
        }

        [DatabaseColumn("Status", ColumnDomain.Char, Size = 2, CRUD = 2, Nullable = true)]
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

        [DatabaseColumn("Co_Cont", ColumnDomain.VarChar, CRUD = 2, Size = 12, Nullable = true)]
        public String Co_Cont
        {
            get
            {
                return this.co_cont;
            }
            set
            {
                this.co_cont = value;
            }
        }

        [DatabaseColumn("Co_Depart", ColumnDomain.VarChar, Size = 12, CRUD = 2, Nullable = true)]
        public String Co_Depart
        {
            get
            {
                return this.co_depart;
            }
            set
            {
                this.co_depart = value;
            }
        }
        [DatabaseColumn("Co_Ubicacion", ColumnDomain.VarChar, Size = 12, CRUD = 2, Nullable = true)]
        public String Co_Ubicacion
        {
            get
            {
                return this.co_ubicacion;
            }
            set
            {
                this.co_ubicacion = value;
            }
        }

        #endregion

        /// <summary>
        /// Only the employee code, the incorporation date and the two amounts are reset before the
        /// base defaults. The percentages, Desincorp and the descriptive fields keep their values.
        /// With a handler attached, each real change fires the line-change event.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Cod_Emp = String.Empty;
            Incorp = DateTime.Today;
            Monto_Pol = 0;
            Mont_PolTrab = 0;
            base.ValoresPorDefecto();

        }

        public override void AsignarPkPadre(object ObjPkPadre, Int32 iRengNum)
        {
            // ObjPkPadre must be a PK_PolizaTrabajadorBO. Another type throws
            // InvalidCastException, and null fails on the member access. The copy runs before the
            // base call.
            this.Pk_Num_ContrPol = ((PK_PolizaTrabajadorBO)ObjPkPadre).Pk_Num_ContrPol;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        public override void RenglonValido(object ObjPadre, Int32 iOriComprobante)
        {
           
        }

        public void CalcularMontoMensualPorcentaje()
        {
            // Monto_Pol is Decimal, so the Int32 percentage is promoted and nothing is truncated.
            // For example 24000 at 30 gives 720000, then 7200, then 600; 1000 at 7 gives 5.8333…
            Mont_PolTrab = (Monto_Pol * Porc_Trab) / 100/12;
        }        
    }
}
