/*
 * Models one detail row that pairs a contract code, Pk_Co_Cont, with a second code,
 * Pk_Co_Cont_Prec, plus two boolean flags, a description, eight optional text fields and a
 * timestamp, each property tied to a database column through DatabaseColumnAttribute. Every setter
 * writes only when the new value differs; all but the timestamp setter then raise
 * OnPropertyChanged with their own name, and the key and flag setters first call RenglonCambio
 * with the name "Renglones" when eventRenglonCambio has a handler. ValoresPorDefecto and
 * AsignarPkPadre override base hooks, one to reset both keys and one to copy the contract code
 * down from the parent key object.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Drarara.Nomina.BusinessObject;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{

    [System.Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ContratoPrecedenciaRenglonBO : RenglonesConCamposBO<PK_ContratoPrecedenciaRenglonBO, ContratoPrecedenciaRenglonBO>, IPKContratoPrecedenciaRenglonBO
    {
        #region Propiedades
        /// <summary>
        /// Public backing field of Marca_Tiempo; writing it directly skips the property setter,
        /// which raises no change notification anyway.
        /// </summary>
        public byte[] marca_tiempo;

        /// <summary>
        /// Key backing fields; after ValoresPorDefecto both hold an empty string rather than null.
        /// </summary>
        private string pk_co_cont;
        private string pk_co_cont_prec;
        private bool tipo;
        private bool advertir;

        private string des_cont;

        /// <summary>
        /// Hold the already trimmed text written by the Campo setters.
        /// </summary>
        private string campo1;
        private string campo2;
        private string campo3;
        private string campo4;
        private string campo5;
        private string campo6;
        private string campo7;
        private string campo8;
        #endregion
        #region Accessors
        [DatabaseColumnAttribute("Co_Cont", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 7)]
        public string Pk_Co_Cont
        {
            // Ordinal string comparison: assigning the same code again raises nothing, while a new
            // code notifies row listeners first and PropertyChanged second.
            set { if (pk_co_cont != value)
                {
                    pk_co_cont = value;
                    // The null check skips RenglonCambio when no handler is attached; it reports
                    // the collection name "Renglones", not this property's name.
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Cont")); } 
                }
            get { return pk_co_cont; } 
        }
        /// <summary>
        /// Mapped twice, to Co_Cont_Prec and to Co_Cont_PrecOri, the second marked GetObjectOld
        /// with a different CRUD value; both read this same property.
        /// </summary>
        [DatabaseColumnAttribute("Co_Cont_Prec", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 7)]
        [DatabaseColumnAttribute("Co_Cont_PrecOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = true, CRUD = 4)]
        public string Pk_Co_Cont_Prec
        {
            set
            {
                if (pk_co_cont_prec != value)
                {
                    pk_co_cont_prec = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Cont_Prec"));
                }
            }
            get { return pk_co_cont_prec; }
        }
        [DatabaseColumnAttribute("Des_Cont", ColumnDomain.VarChar, Size = 60, CRUD = 2)]
        public string Des_Cont
        {
            // Unlike the key and flag setters, this one never calls RenglonCambio, so a
            // description edit is reported only through OnPropertyChanged.
            set { 
                if (des_cont != value) { 
                    des_cont = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Cont")); } 
            }
            get { return des_cont; }
        }
        /// <summary>
        /// Mapped with Nullable = false and no CRUD setting; the bool field reads false until
        /// assigned.
        /// </summary>
        [DatabaseColumnAttribute("tipo", ColumnDomain.Boolean, Nullable = false)]
        public bool Tipo
        { 
            set 
            {
                if (tipo != value)
                {
                    tipo = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Tipo"));
                }
            } 
            get { return tipo; }
        }
        [DatabaseColumnAttribute("advertir", ColumnDomain.Boolean, Nullable = false, CRUD= 2)]
        public bool Advertir
        {
            set 
            { 
                if (advertir != value){
                    advertir = value;
                    if (eventRenglonCambio != null)
                        this.RenglonCambio(new System.ComponentModel.PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Advertir"));
                }
            }
            get { return advertir; }
        }

        [DatabaseColumnAttribute("campo1", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        [StringLengthValidator(60, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 60 caracteres")]
        public string Campo1
        {
            // A null value is stored as null, since the column is
            // nullable. The comparison uses the trimmed text, so assigning " abc " while "abc" is
            // stored raises nothing. The 60-character rule then sees length 3.
            set { 
                if (campo1 != value?.Trim()) { 
                    campo1 = value?.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo1")); } 
            }
            get { return campo1; }
        }

        [StringLengthValidator(60, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 60 caracteres")]
        [DatabaseColumnAttribute("campo2", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo2
        {
            // Same trimming rule as Campo1: for example "   " trims to "" and is stored as an
            // empty string, not null, while an 80-character value is still stored and left for the
            // StringLengthValidator under "RuleSet" to report.
            set { 
                if (campo2 != value?.Trim()) { 
                    campo2 = value?.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo2")); } 
            }
            get { return campo2; }
        }

        [DatabaseColumnAttribute("campo3", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        [StringLengthValidator(60, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 60 caracteres")]
        public string Campo3
        {
            set {
                if (campo3 != value?.Trim()) { 
                    campo3 = value?.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo3")); } 
            }
            get { return campo3; }
        }

        [StringLengthValidator(60, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 60 caracteres")]
        [DatabaseColumnAttribute("campo4", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo4
        {
            set { 
                if (campo4 != value?.Trim()) { 
                    campo4 = value?.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo4")); } 
            }
            get { return campo4; }
        }

        [StringLengthValidator(60, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 60 caracteres")]
        [DatabaseColumnAttribute("campo5", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo5
        {
            set { 
                if (campo5 != value?.Trim()) { 
                    campo5 = value?.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo5")); } 
            }
            get { return campo5; }
        }

        [DatabaseColumnAttribute("campo6", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        [StringLengthValidator(60, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 60 caracteres")]
        public string Campo6
        {
            set { 
                if (campo6 != value?.Trim()) { 
                    campo6 = value?.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo6")); } 
            }
            get { return campo6; }
        }

        [StringLengthValidator(60, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 60 caracteres")]
        [DatabaseColumnAttribute("campo7", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        public string Campo7
        {
            set { 
                if (campo7 != value?.Trim()) { 
                    campo7 = value?.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo7")); } 
            }
            get { return campo7; }
        }

        /// <summary>
        /// Campo2 through Campo8 repeat the Campo1 setter, each raising only its own property name.
        /// </summary>
        [DatabaseColumnAttribute("campo8", ColumnDomain.VarChar, Size = 60, Nullable = true)]
        [StringLengthValidator(60, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 60 caracteres")]
        public string Campo8
        {
            set { 
                if (campo8 != value?.Trim()) { 
                    campo8 = value?.Trim();
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo8")); } 
            }
            get { return campo8; }
        }

        /// <summary>
        /// Mapped to VALIDADOR and, marked GetObjectOld, to VALIDADOROri, both as non-nullable
        /// timestamps.
        /// </summary>
        [DatabaseColumnAttribute("VALIDADOR", ColumnDomain.TimeStamp, Nullable = false, CRUD = 2)]
        [DatabaseColumnAttribute("VALIDADOROri", ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = true, CRUD = 4)]
        public byte[] Marca_Tiempo
        {
            set
            {
                // The != test compares array references, not contents, so a new array holding
                // identical bytes is still stored; no event is raised either way.
                if (marca_tiempo != value)
                {
                    marca_tiempo = value;
                }
            }
            get { return marca_tiempo; }
        }
        #endregion

        /// <summary>
        /// Writes the backing fields directly, so the reset raises neither PropertyChanged nor
        /// RenglonCambio, and only then runs the base defaults.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.pk_co_cont = string.Empty;
            this.pk_co_cont_prec = string.Empty;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Copies the parent's contract code through the Pk_Co_Cont setter, so a changed code fires
        /// the row notifications; a parent of another type throws InvalidCastException and a null
        /// parent throws NullReferenceException. iRengNum is only passed on to the base call.
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            this.Pk_Co_Cont = ((PK_ContratoPrecedenciaBO)ObjPkPadre).Pk_Co_Cont;
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }

        /// <summary>
        /// Adds no row checks of its own and does not call the base implementation.
        /// </summary>
        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {

        }		

    }

    /// <summary>
    /// Lists just the two codes that the class marks IsPk, implemented by its public properties of
    /// the same names.
    /// </summary>
    internal interface IPKContratoPrecedenciaRenglonBO
    {
        string Pk_Co_Cont { get; set; }
        string Pk_Co_Cont_Prec { get; set; }

    }
}
