/*
 * Holds one row of two decimal values keyed by a currency code and a date, mapped to columns
 * through DatabaseColumn attributes and built on RenglonesConCamposBO with PK_TasaBO as its key
 * type. Key setters report a change both under Renglones, when a row-change handler is present,
 * and under their own name; the other setters report only their own name, and Marca_Tiempo reports
 * nothing. Eight optional text fields store trimmed values. A parent key supplies the currency
 * code through AsignarPkPadre, and ValoresPorDefecto resets the key fields before the base
 * defaults run.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable, System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class TasaBO :RenglonesConCamposBO<PK_TasaBO,TasaBO>, IPKTasaBO
    {
        public byte[] marca_tiempo;
        
        /// <summary>
        /// Holds the value exposed as Pk_Co_Mone.
        /// </summary>
        string pk_co_cargo;
        DateTime pk_fecha;

        decimal _tasa_c;
        decimal _tasa_v;

        private String campo1;
        private String campo2;
        private String campo3;
        private String campo4;
        private String campo5;
        private String campo6;
        private String campo7;
        private String campo8;
 
        /// <summary>
        /// Co_Mone carries CRUD 7 and Co_MoneOri CRUD 4 with GetObjectOld set, so the same value is
        /// bound under a second name for that CRUD value; PK_TasaBO maps its key to other CRUD
        /// values (2, 8, 16).
        /// </summary>
        [DatabaseColumn("Co_Mone", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 7)]
        [DatabaseColumn("Co_MoneOri", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 4, GetObjectOld = true)]
        public string Pk_Co_Mone
        {
            get
            {
                return pk_co_cargo;
            }
            set
            {
                if (pk_co_cargo != value)
                {
                    pk_co_cargo = value;
                    // RenglonCambio is called only when eventRenglonCambio is set, and before
                    // OnPropertyChanged, so the Renglones notification comes ahead of the
                    // Pk_Co_Mone one.
                    if (this.eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Mone"));
                }
            }
        }

        [DatabaseColumn("Fecha", ColumnDomain.DateTime, IsPk = true, CRUD = 7)]
        [DatabaseColumn("FechaOri", ColumnDomain.DateTime, IsPk = true, CRUD = 4, GetObjectOld = true)]
        public DateTime Pk_Fecha
        {
            get
            {
                return pk_fecha;
            }
            set
            {
                // Same order as Pk_Co_Mone: a changed date is reported as Renglones first, then as
                // Pk_Fecha; an equal date reports nothing.
                if (pk_fecha != value)
                {
                    pk_fecha = value;
                    if (this.eventRenglonCambio != null)
                        this.RenglonCambio(new PropertyChangedEventArgs("Renglones"));
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Fecha"));
                }
            }
        }

        [DatabaseColumn("tasa_c", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_c
        {
            get
            {
                return _tasa_c;
            }
            set
            {
                // Decimal != compares numeric value, so 1.0m and 1.00m are equal and assigning one
                // over the other raises no event.
                if (_tasa_c != value)
                {
                    _tasa_c = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa_c"));
                }
            }
        }

        [DatabaseColumn("tasa_v", ColumnDomain.Decimal, Nullable = false)]
        public decimal Tasa_v
        {
            get
            {
                return _tasa_v;
            }
            set
            {
                if (_tasa_v != value)
                {
                    _tasa_v = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tasa_v"));
                }
            }
        }

        /// <summary>
        /// Column and validator share the 60-character limit. The validator runs only when the
        /// RuleSet ruleset is validated, and it sees the trimmed value: a 62-character input with
        /// one space at each end is stored as 60 characters and passes.
        /// </summary>
        [DatabaseColumn("campo1", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]

        public String Campo1
        {
            get { return campo1; }
            set
            {
                // A null value is kept as null; any other value is trimmed. " abc " and "abc" count
                // as equal, so that assignment raises no event.
                if (campo1 != value?.Trim())
                {
                    // A whitespace-only string is stored as an empty string, not as null, so only
                    // an explicit null leaves the field null.
                    campo1 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo1"));
                }
            }
        }
        /// <summary>
        /// Campo2 to Campo8 repeat Campo1's column settings, limit and trim rule under their own
        /// names; the string passed to PropertyChangedEventArgs must match the property name, or
        /// listeners bound to that property miss the change.
        /// </summary>
        [DatabaseColumn("campo2", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]

        public String Campo2
        {
            get { return campo2; }
            set
            {
                if (campo2 != value?.Trim())
                {
                    campo2 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo2"));
                }
            }
        }
        [DatabaseColumn("campo3", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]

        public String Campo3
        {
            get { return campo3; }
            set
            {
                if (campo3 != value?.Trim())
                {
                    campo3 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo3"));
                }
            }
        }
        [DatabaseColumn("campo4", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]

        public String Campo4
        {
            get { return campo4; }
            set
            {
                if (campo4 != value?.Trim())
                {
                    campo4 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo4"));
                }
            }
        }
        [DatabaseColumn("campo5", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]

        public String Campo5
        {
            get { return campo5; }
            set
            {
                if (campo5 != value?.Trim())
                {
                    campo5 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo5"));
                }
            }
        }
        [DatabaseColumn("campo6", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]

        public String Campo6
        {
            get { return campo6; }
            set
            {
                if (campo6 != value?.Trim())
                {
                    campo6 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo6"));
                }
            }
        }
        [DatabaseColumn("campo7", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]

        public String Campo7
        {
            get { return campo7; }
            set
            {
                if (campo7 != value?.Trim())
                {
                    campo7 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo7"));
                }
            }
        }
        [DatabaseColumn("campo8", DatabaseTableATR.ColumnDomain.VarChar, Nullable = true, Size = 60)]
        [StringLengthValidator(60, MessageTemplate = "El campo no debe pasar de 60 caracteres", Ruleset = "RuleSet")]

        public String Campo8
        {
            get { return campo8; }
            set
            {
                if (campo8 != value?.Trim())
                {
                    campo8 = value?.Trim();
                    OnPropertyChanged(new PropertyChangedEventArgs("Campo8"));
                }
            }
        }


        /// <summary>
        /// The row version is mapped as VALIDADOR under CRUD 2 and, with GetObjectOld set, as
        /// VALIDADOROri under CRUD 4.
        /// </summary>
        [DatabaseColumn("VALIDADOR", ColumnDomain.TimeStamp, Nullable = false, CRUD = 2)]
        [DatabaseColumn("VALIDADOROri", ColumnDomain.TimeStamp, Nullable = false, CRUD = 4, GetObjectOld = true)]
        public byte[] Marca_Tiempo
        {
            get
            {
                return marca_tiempo;
            }
            set
            {
                // Byte[] != compares references, so a new array holding the same bytes still
                // replaces the field; no change notification is made either way.
                if (marca_tiempo != value)
                {
                    marca_tiempo = value;
                }
            }
        }

        /// <summary>
        /// Writes the key fields directly, so neither RenglonCambio nor OnPropertyChanged fires,
        /// and the key is set before base.ValoresPorDefecto runs; the date becomes today at
        /// midnight.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            this.pk_co_cargo = string.Empty;
            this.pk_fecha = DateTime.Today;
            base.ValoresPorDefecto();
        }


        /// <summary>
        /// Takes the currency code from the parent key through the Pk_Co_Mone setter, so a
        /// different code raises the Renglones and Pk_Co_Mone notifications; the date is left as it
        /// is. ObjPkPadre must be a PK_MonedaBO: another type throws InvalidCastException, and null
        /// throws NullReferenceException when Pk_Co_Moneda is read.
        /// </summary>
        public override void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            this.Pk_Co_Mone = ((PK_MonedaBO)ObjPkPadre).Pk_Co_Moneda;
            // IRengNum is used only by this base call.
            base.AsignarPkPadre(ObjPkPadre, iRengNum);
        }


        public override void RenglonValido(object ObjPadre, int iOriComprobante)
        {
        }
    }
}
