/*
 * Holds one calendar record of the table SNCALEN as a business object that raises change events,
 * and moves it to and from a remote calendar service. Most mapped properties pair a private field
 * with a setter that raises PropertyChanged only when the new value differs. Their
 * DatabaseColumnAttribute marks give the TablaBO base each column's name, domain, size and
 * nullability. The data methods start with IniServicios to build a new proxy and token, then send
 * the primary key or the whole object as XML and deserialize the reply. Next and previous steps
 * start from this.Original, and an update writes the server's reply back into the object passed by
 * reference.
 */
#region

using System;
using System.ComponentModel;
using System.Configuration;
using System.Runtime.Remoting.Metadata;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
#endregion

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// The entity derives from TablaBO with PK_CalendarioBO as its key type and itself as its
    /// record type, and implements IPKCalendarioBO. At class level, DatabaseTableAttribute binds it
    /// to SNCALEN. The extra DatabaseColumnAttribute declares a Char column named Campo of size 8
    /// with CRUD 32 and the constant value co_calen. SoapType sets the XML namespace used when the
    /// type is written for SOAP.
    /// </summary>
    [Serializable()]
    [DatabaseColumnAttribute("Campo", ColumnDomain.Char, CRUD = 32, Size = 8,
        ValorCtte = "co_calen")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SNCALEN")]
    public class CalendarioBO : TablaBO<PK_CalendarioBO, CalendarioBO>, IPKCalendarioBO
    {
        /// ///////////////////
        /// Campos de Entidad
        /// ///////////////////
        [NonSerialized]
        private CalendarioServices.Calendario _objServiciosCalendario;

        /// <summary>
        /// Header fields, each read and written through the property that maps it to a column, so a
        /// change raises PropertyChanged only when the value really differs.
        /// </summary>
        private string _pk_codCalen;
        private string _descCalen;
        private string _distCen;
        /// <summary>
        /// Stored as a plain int with no range check here; ValoresPorDefecto resets it to 0.
        /// </summary>
        private int _tipoCalen;
        private bool _rotativo;

        /// <summary>
        /// Unlike the other header fields, its property has no DatabaseColumnAttribute and its
        /// setter raises no change event.
        /// </summary>
        private decimal _horasJornadaDiurna;

        /// <summary>
        /// Eight numbered groups, T1 to T8, each with two start and end pairs, A and B. All are
        /// nullable, so null means the time is not set, matching columns declared SmallDateTime
        /// with Nullable = true.
        /// </summary>
        private DateTime? _t1_InicialA;
        private DateTime? _t1_FinalA;
        private DateTime? _t1_InicialB;
        private DateTime? _t1_FinalB;

        private DateTime? _t2_InicialA;
        private DateTime? _t2_FinalA;
        private DateTime? _t2_InicialB;
        private DateTime? _t2_FinalB;
        private DateTime? _t3_InicialA;
        private DateTime? _t3_FinalA;
        private DateTime? _t3_InicialB;
        private DateTime? _t3_FinalB;
        private DateTime? _t4_InicialA;
        private DateTime? _t4_FinalA;
        private DateTime? _t4_InicialB;
        private DateTime? _t4_FinalB;
        private DateTime? _t5_InicialA;
        private DateTime? _t5_FinalA;
        private DateTime? _t5_InicialB;
        private DateTime? _t5_FinalB;
        private DateTime? _t6_InicialA;
        private DateTime? _t6_FinalA;
        private DateTime? _t6_InicialB;
        private DateTime? _t6_FinalB;
        private DateTime? _t7_InicialA;
        private DateTime? _t7_FinalA;
        private DateTime? _t7_InicialB;
        private DateTime? _t7_FinalB;
        private DateTime? _t8_InicialA;
        private DateTime? _t8_FinalA;
        private DateTime? _t8_InicialB;
        private DateTime? _t8_FinalB;

        /// <summary>
        /// Two free-text values per group, mapped to nullable VarChar columns of size 50;
        /// ValoresPorDefecto sets all sixteen to an empty string rather than null.
        /// </summary>
        private string _t1_Otros1;
        private string _t1_Otros2;
        private string _t2_Otros1;
        private string _t2_Otros2;
        private string _t3_Otros1;
        private string _t3_Otros2;
        private string _t4_Otros1;
        private string _t4_Otros2;
        private string _t5_Otros1;
        private string _t5_Otros2;
        private string _t6_Otros1;
        private string _t6_Otros2;
        private string _t7_Otros1;
        private string _t7_Otros2;
        private string _t8_Otros1;
        private string _t8_Otros2;

        /// <summary>
        /// A day-hours and a night-hours decimal for each of the eight groups; their properties
        /// carry no DatabaseColumnAttribute, unlike the times and texts of the same groups.
        /// </summary>
        private decimal _t1_HoraDiurna;
        private decimal _t1_HoraNocturna;
        private decimal _t2_HoraDiurna;
        private decimal _t2_HoraNocturna;
        private decimal _t3_HoraDiurna;
        private decimal _t3_HoraNocturna;
        private decimal _t4_HoraDiurna;
        private decimal _t4_HoraNocturna;
        private decimal _t5_HoraDiurna;
        private decimal _t5_HoraNocturna;
        private decimal _t6_HoraDiurna;
        private decimal _t6_HoraNocturna;
        private decimal _t7_HoraDiurna;
        private decimal _t7_HoraNocturna;
        private decimal _t8_HoraDiurna;
        private decimal _t8_HoraNocturna;

        /// <summary>
        /// Constructor
        /// </summary>
        public CalendarioBO()
        {
        }

        /// <summary>
        /// Passes the key object to the TablaBO constructor; the other constructor sets no key at
        /// all.
        /// </summary>
        public CalendarioBO(PK_CalendarioBO objPk_Calendario)
            : base(objPk_Calendario)
        {
        }



        /// <summary>
        /// The key property has two column mappings. Co_Calen has CRUD 7. Co_CalenOri has CRUD 4
        /// and GetObjectOld = true, so the base reads that key column with a different flag set
        /// from the current one. IfCombo gives the code index 0 and the description index 1 on the
        /// search screen.
        /// </summary>
        [DatabaseColumnAttribute("Co_Calen", ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 7)]
        [DatabaseColumnAttribute("Co_CalenOri",ColumnDomain.Char,Size=8,IsPk=true,GetObjectOld=true,CRUD=4)]
        [PantalladeBusqueda.IfCombo(0, "Código Calendario")]
        public string Pk_Co_Calen
        {
            get { return this._pk_codCalen; }
            set
            {
                // String != compares by value, so assigning the same text twice raises one event,
                // and assigning null over null raises none.
                if (this._pk_codCalen != value) { this._pk_codCalen = value; this.OnPropertyChanged(new PropertyChangedEventArgs("PK_Co_Calen")); }
                    }
        }

        /// <summary>
        /// Marked IsDescripcion and Nullable = false with a size of 60, so it is the text the base
        /// uses as this record's description column.
        /// </summary>
        [PantalladeBusqueda.IfCombo(1, "Descripción")]
        [DatabaseColumnAttribute("des_calen", ColumnDomain.VarChar, Size = 60, Nullable = false,
            IsDescripcion = true)]
        public string Des_Calen
        {
            get { return _descCalen; }
            set
            {
                if (this._descCalen != value) { this._descCalen = value; this.OnPropertyChanged(new PropertyChangedEventArgs("Des_Calen")); }
                    }
        }

        /// <summary>
        /// Nullable VarChar with no Size given, unlike the other text columns.
        /// </summary>
        [DatabaseColumnAttribute("dis_cen", ColumnDomain.VarChar, Nullable = true)]
        public string Dis_Cen
        {
            get { return _distCen; }
            set
            {
                if (this._distCen != value) { this._distCen = value; this.OnPropertyChanged(new PropertyChangedEventArgs("Dis_Cen")); }
                    }
        }


        [DatabaseColumnAttribute("tipo_calen", ColumnDomain.Integer, Nullable = false)]
        public int Tipo_Calen
        {
            get { return _tipoCalen; }
            // !(a == b) here behaves like the != used in the other setters: an unchanged int
            // raises no event.
            set { if(!(this._tipoCalen == value)) { this._tipoCalen = value; this.OnPropertyChanged(new PropertyChangedEventArgs("Tipo_Calen")); } }
        }

        /// <summary>
        /// Non-nullable boolean column; ValoresPorDefecto sets it to false through this property.
        /// </summary>
        [DatabaseColumnAttribute("rotativo", ColumnDomain.Boolean, Nullable = false)]
        public bool Rotativo
        {
            get { return _rotativo; }
            set { if(this._rotativo != value)  { this._rotativo = value; this.OnPropertyChanged(new PropertyChangedEventArgs("Rotativo")); } }
        }

        /// <summary>
        /// The setter assigns unconditionally and raises nothing, so listeners bound to the object
        /// are not told when this value changes.
        /// </summary>
        public decimal HorasJornadaDiurna
        {
            get { return _horasJornadaDiurna; }
            set { this._horasJornadaDiurna = value; }
        }
       
        /// <summary>
        /// Comparing two DateTime? values with != treats null and non-null as different and two
        /// nulls as equal. Going from null to 08:00 raises one event; setting null again on a field
        /// that is already null raises none.
        /// </summary>
        [DatabaseColumnAttribute("t1_inicial_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T1_inicial_a
        {
            get { return _t1_InicialA; }
            set
            {
                if (this._t1_InicialA != value) { this._t1_InicialA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T1_inicial_a")); }
                    }
        }

        /// <summary>
        /// The same guarded pattern repeats for every time property below. Each one compares the
        /// nullable value, stores it, then raises PropertyChanged with a literal name.
        /// </summary>
        [DatabaseColumnAttribute("t1_final_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T1_final_a
        {
            get { return _t1_FinalA; }
            set
            {
                if (this._t1_FinalA != value) { this._t1_FinalA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T1_final_a")); }
                    }
        }

        [DatabaseColumnAttribute("t1_inicial_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T1_inicial_b
        {
            get { return _t1_InicialB; }
            set
            {
                if (this._t1_InicialB != value) { this._t1_InicialB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T1_inicial_b")); }
                    }
        }

        [DatabaseColumnAttribute("T1_final_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T1_final_b
        {
            get { return _t1_FinalB; }
            set
            {
                if (this._t1_FinalB != value) { this._t1_FinalB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T1_final_b")); }
                    }
        }

        /// <summary>
        /// The T2 group has the same four nullable times as T1, mapped to the T2_ columns with the
        /// same domain and nullability.
        /// </summary>
        [DatabaseColumnAttribute("T2_inicial_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T2_inicial_a
        {
            get { return _t2_InicialA; }
            set
            {
                if (this._t2_InicialA != value) { this._t2_InicialA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T2_inicial_a")); }
                    }
        }

        [DatabaseColumnAttribute("t2_final_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T2_final_a
        {
            get { return _t2_FinalA; }
            set
            {
                if (this._t2_FinalA != value) { this._t2_FinalA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("t2_final_a")); }
                    }
        }

        [DatabaseColumnAttribute("T2_inicial_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T2_inicial_b
        {
            get { return _t2_InicialB; }
            set
            {
                if (this._t2_InicialB != value) { this._t2_InicialB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T2_inicial_b")); }
                    }
        }

        [DatabaseColumnAttribute("T2_final_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T2_final_b
        {
            get { return _t2_FinalB; }
            // Written on one line, but with the same compare, store and raise steps as the other
            // time setters.
            set {if(this._t2_FinalB != value) { this._t2_FinalB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T2_final_b")); } }
        }

        /// <summary>
        /// T3 times follow the same mapping and change-event rule as T1 and T2.
        /// </summary>
        [DatabaseColumnAttribute("T3_inicial_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T3_inicial_a
        {
            get { return _t3_InicialA; }
            set
            {
                if (this._t3_InicialA != value) { this._t3_InicialA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T3_inicial_a")); }
                    }
        }

        [DatabaseColumnAttribute("T3_final_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T3_final_a
        {
            get { return _t3_FinalA; }
            set
            {
                if (this._t3_FinalA != value) { this._t3_FinalA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T3_final_a")); }
                    }
        }

        [DatabaseColumnAttribute("T3_inicial_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T3_inicial_b
        {
            get { return _t3_InicialB; }
            set
            {
                if (this._t3_InicialB != value) { this._t3_InicialB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T3_inicial_b")); }
                    }
        }

        [DatabaseColumnAttribute("T3_final_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T3_final_b
        {
            get { return _t3_FinalB; }
            set
            {
                if (this._t3_FinalB != value) { this._t3_FinalB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T3_final_b")); }
                    }
        }

        /// <summary>
        /// T4 times follow the same mapping and change-event rule.
        /// </summary>
        [DatabaseColumnAttribute("T4_inicial_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T4_inicial_a
        {
            get { return _t4_InicialA; }
            set
            {
                if (this._t4_InicialA != value) { this._t4_InicialA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T4_inicial_a")); }
                    }
        }

        [DatabaseColumnAttribute("T4_final_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T4_final_a
        {
            get { return _t4_FinalA; }
            set
            {
                if (this._t4_FinalA != value) { this._t4_FinalA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T4_final_a")); }
                    }
        }

        [DatabaseColumnAttribute("T4_inicial_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T4_inicial_b
        {
            get { return _t4_InicialB; }
            set
            {
                if (this._t4_InicialB != value) { this._t4_InicialB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T4_inicial_b")); }
                    }
        }

        [DatabaseColumnAttribute("T4_final_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T4_final_b
        {
            get { return _t4_FinalB; }
            set
            {
                if (this._t4_FinalB != value) { this._t4_FinalB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T4_final_b")); }
                    }
        }

        /// <summary>
        /// T5 times follow the same mapping and change-event rule.
        /// </summary>
        [DatabaseColumnAttribute("T5_inicial_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T5_inicial_a
        {
            get { return _t5_InicialA; }
            set
            {
                if (this._t5_InicialA != value) { this._t5_InicialA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T5_inicial_a")); }
                    }
        }

        [DatabaseColumnAttribute("T5_final_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T5_final_a
        {
            get { return _t5_FinalA; }
            set
            {
                if (this._t5_FinalA != value) { this._t5_FinalA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T5_final_a")); }
                    }
        }

        [DatabaseColumnAttribute("T5_inicial_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T5_inicial_b
        {
            get { return _t5_InicialB; }
            set
            {
                if (this._t5_InicialB != value) { this._t5_InicialB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T5_inicial_b")); }
                    }
        }

        [DatabaseColumnAttribute("T5_final_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T5_final_b
        {
            get { return _t5_FinalB; }
            set
            {
                if (this._t5_FinalB != value) { this._t5_FinalB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T5_final_b")); }
            }
        }

        /// <summary>
        /// T6 times follow the same mapping and change-event rule.
        /// </summary>
        [DatabaseColumnAttribute("T6_inicial_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T6_inicial_a
        {
            get { return _t6_InicialA; }
            set
            {
                if (this._t6_InicialA != value) { this._t6_InicialA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T6_inicial_a")); }
                    }
        }

        [DatabaseColumnAttribute("T6_final_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T6_final_a
        {
            get { return _t6_FinalA; }
            set
            {
                if (this._t6_FinalA != value) { this._t6_FinalA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T6_final_a")); }
                    }
        }

        [DatabaseColumnAttribute("T6_inicial_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T6_inicial_b
        {
            get { return _t6_InicialB; }
            set
            {
                if (this._t6_InicialB != value) { this._t6_InicialB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T6_inicial_b")); }
                    }
        }

        [DatabaseColumnAttribute("T6_final_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T6_final_b
        {
            get { return _t6_FinalB; }
            set
            {
                if (this._t6_FinalB != value) { this._t6_FinalB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T6_final_b")); }
                    }
        }

        /// <summary>
        /// T7 times follow the same mapping and change-event rule.
        /// </summary>
        [DatabaseColumnAttribute("T7_inicial_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T7_inicial_a
        {
            get { return _t7_InicialA; }
            set
            {
                if (this._t7_InicialA != value) { this._t7_InicialA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T7_inicial_a")); }
                    }
        }

        [DatabaseColumnAttribute("T7_final_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T7_final_a
        {
            get { return _t7_FinalA; }
            set
            {
                if (this._t7_FinalA != value) { this._t7_FinalA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T7_final_a")); }
                    }
        }

        [DatabaseColumnAttribute("T7_inicial_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T7_inicial_b
        {
            get { return _t7_InicialB; }
            set
            {
                if (this._t7_InicialB != value) { this._t7_InicialB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T7_inicial_b")); }
                    }
        }

        [DatabaseColumnAttribute("T7_final_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T7_final_b
        {
            get { return _t7_FinalB; }
            set
            {
                if (this._t7_FinalB != value) { this._t7_FinalB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T7_final_b")); }
                    }
        }

        /// <summary>
        /// T8 times close the eight groups, with the same mapping and change-event rule.
        /// </summary>
        [DatabaseColumnAttribute("T8_inicial_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T8_inicial_a
        {
            get { return _t8_InicialA; }
            set
            {
                if (this._t8_InicialA != value) { this._t8_InicialA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T8_inicial_a")); }
                    }
        }

        [DatabaseColumnAttribute("T8_final_a", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T8_final_a
        {
            get { return _t8_FinalA; }
            set
            {
                if (this._t8_FinalA != value) { this._t8_FinalA = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T8_final_a")); }
                    }
        }

        [DatabaseColumnAttribute("T8_inicial_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T8_inicial_b
        {
            get { return _t8_InicialB; }
            set
            {
                if (this._t8_InicialB != value) { this._t8_InicialB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T8_inicial_b")); }
                    }
        }

        [DatabaseColumnAttribute("T8_final_b", ColumnDomain.SmallDateTime, Nullable = true)]
        public DateTime? T8_final_b
        {
            get { return _t8_FinalB; }
            set
            {
                if (this._t8_FinalB != value) { this._t8_FinalB = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T8_final_b")); }
                    }
        }

        /// <summary>
        /// The free-text properties map to nullable VarChar(50). Their setters raise an event only
        /// on a real change, which ValoresPorDefecto bypasses by writing the fields directly.
        /// </summary>
        [DatabaseColumnAttribute("T1_otros1", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T1_otros1
        {
            get { return _t1_Otros1; }
            set {if(this._t1_Otros1 != value) { this._t1_Otros1 = value;this.OnPropertyChanged(new PropertyChangedEventArgs("T1_otros1")); }
                    }
        }

        [DatabaseColumnAttribute("T1_otros2", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T1_otros2
        {
            get { return _t1_Otros2; }
            set { if(this._t1_Otros2 != value) {this._t1_Otros2 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T1_otros2")); }
                    }
        }

        /// <summary>
        /// T2 to T8 texts repeat the same pattern, one pair per group.
        /// </summary>
        [DatabaseColumnAttribute("T2_otros1", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T2_otros1
        {
            get { return _t2_Otros1; }
            set
            {
                if (this._t2_Otros1 != value) { this._t2_Otros1 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T2_otros1")); }
                    }
        }

        [DatabaseColumnAttribute("T2_otros2", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T2_otros2
        {
            get { return _t2_Otros2; }
            set
            {
                if (this._t2_Otros2 != value) { this._t2_Otros2 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T2_otros2")); }
                    }
        }

        [DatabaseColumnAttribute("T3_otros1", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T3_otros1
        {
            get { return _t3_Otros1; }
            set
            {
                if (this._t3_Otros1 != value) { this._t3_Otros1 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T3_otros1")); }
                    }
        }

        [DatabaseColumnAttribute("T3_otros2", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T3_otros2
        {
            get { return _t3_Otros2; }
            set
            {
                if (this._t3_Otros2 != value) { this._t3_Otros2 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T3_otros2")); }
                    }
        }

        [DatabaseColumnAttribute("T4_otros1", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T4_otros1
        {
            get { return _t4_Otros1; }
            set
            {
                if (this._t4_Otros1 != value) { this._t4_Otros1 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T4_otros1")); }
                    }
        }
        
        [DatabaseColumnAttribute("T4_otros2", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T4_otros2
        {
            get { return _t4_Otros2; }
            set
            {
                if (this._t4_Otros2 != value) { this._t4_Otros2 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T4_otros2")); }
            }
        }

        [DatabaseColumnAttribute("T5_otros1", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T5_otros1
        {
            get { return _t5_Otros1; }
            set
            {
                if (this._t5_Otros1 != value) { this._t5_Otros1 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T5_otros1")); }
            }
        }

        [DatabaseColumnAttribute("T5_otros2", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T5_otros2
        {
            get { return _t5_Otros2; }
            set
            {
                if (this._t5_Otros2 != value) { this._t5_Otros2 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T5_otros2")); }
            }
        }

        [DatabaseColumnAttribute("T6_otros1", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T6_otros1
        {
            get { return _t6_Otros1; }
            set
            {
                if (this._t6_Otros1 != value) { this._t6_Otros1 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T6_otros1")); }
            }
        }

        [DatabaseColumnAttribute("T6_otros2", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T6_otros2
        {
            get { return _t6_Otros2; }
            set
            {
                if (this._t6_Otros2 != value) { this._t6_Otros2 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T6_otros2")); }
            }
        }

        [DatabaseColumnAttribute("T7_otros1", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T7_otros1
        {
            get { return _t7_Otros1; }
            set
            {
                if (this._t7_Otros1 != value) { this._t7_Otros1 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T7_otros1")); }
            }
        }

        [DatabaseColumnAttribute("T7_otros2", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T7_otros2
        {
            get { return _t7_Otros2; }
            set
            {
                if (this._t7_Otros2 != value) { this._t7_Otros2 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T7_otros2")); }
            }
        }
        /// <summary>
        /// The last text pair, for group T8.
        /// </summary>
        [DatabaseColumnAttribute("T8_otros1", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T8_otros1
        {
            get { return _t8_Otros1; }
            set
            {
                if (this._t8_Otros1 != value) { this._t8_Otros1 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T8_otros1")); }
            }
        }

        [DatabaseColumnAttribute("T8_otros2", ColumnDomain.VarChar, Size = 50, Nullable = true)]
        public string T8_otros2
        {
            get { return _t8_Otros2; }
            set
            {
                if (this._t8_Otros2 != value) { this._t8_Otros2 = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T8_otros2")); }
            }
        }

        /// <summary>
        /// Decimal != compares numeric value and ignores scale, so changing 8.0 to 8.00 raises no
        /// event, while changing it to 8.5 does.
        /// </summary>
        public decimal T1_horaDiurna
        {
            get { return _t1_HoraDiurna; }
            set
            {
                if (_t1_HoraDiurna != value) { _t1_HoraDiurna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T1_horaDiurna")); }
            }
        }

        /// <summary>
        /// The night-hours counterpart of T1_horaDiurna, with the same decimal comparison.
        /// </summary>
        public decimal T1_horaNocturna
        {
            get { return _t1_HoraNocturna; }
            set
            {
                if (_t1_HoraNocturna != value) { _t1_HoraNocturna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T1_horaNocturna")); }
            }
        }

        /// <summary>
        /// Groups T2 to T8 repeat the day and night pair with identical setters.
        /// </summary>
        public decimal T2_horaDiurna
        {
            get { return _t2_HoraDiurna; }
            set
            {
                if (_t2_HoraDiurna != value) { _t2_HoraDiurna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T2_horaDiurna")); }
            }
        }

        public decimal T2_horaNocturna
        {
            get { return _t2_HoraNocturna; }
            set
            {
                if (_t2_HoraNocturna != value) { _t2_HoraNocturna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T2_horaNocturna")); }
            }
        }

        public decimal T3_horaDiurna
        {
            get { return _t3_HoraDiurna; }
            set
            {
                if (_t3_HoraDiurna != value) { _t3_HoraDiurna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T3_horaDiurna")); }
            }
        }

        public decimal T3_horaNocturna
        {
            get { return _t3_HoraNocturna; }
            set
            {
                if (_t3_HoraNocturna != value) { _t3_HoraNocturna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T3_horaNocturna")); }
            }
        }

        public decimal T4_horaDiurna
        {
            get { return _t4_HoraDiurna; }
            set
            {
                if (_t4_HoraDiurna != value) { _t4_HoraDiurna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T4_horaDiurna")); }
            }
        }

        public decimal T4_horaNocturna
        {
            get { return _t4_HoraNocturna; }
            set
            {
                if (_t4_HoraNocturna != value) { _t4_HoraNocturna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T4_horaNocturna")); }
            }
        }

        public decimal T5_horaDiurna
        {
            get { return _t5_HoraDiurna; }
            set
            {
                if (_t5_HoraDiurna != value) { _t5_HoraDiurna = value;this.OnPropertyChanged(new PropertyChangedEventArgs("T5_horaDiurna")); }
                    }
        }

        public decimal T5_horaNocturna
        {
            get { return _t5_HoraNocturna; }
            set
            {
                if (_t5_HoraNocturna != value) { _t5_HoraNocturna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T5_horaNocturna")); }
                    }
        }

        public decimal T6_horaDiurna
        {
            get { return _t6_HoraDiurna; }
            set
            {
                if (_t6_HoraDiurna != value) { _t6_HoraDiurna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T6_horaDiurna")); }
                    }
        }

        public decimal T6_horaNocturna
        {
            get { return _t6_HoraNocturna; }
            set
            {
                if (_t6_HoraNocturna != value) { _t6_HoraNocturna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T6_horaNocturna")); }
                    }
        }

        public decimal T7_horaDiurna
        {
            get { return _t7_HoraDiurna; }
            set
            {
                if (_t7_HoraDiurna != value) { _t7_HoraDiurna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T7_horaDiurna")); }
                    }
        }

        public decimal T7_horaNocturna
        {
            get { return _t7_HoraNocturna; }
            set
            {
                if (_t7_HoraNocturna != value) { _t7_HoraNocturna = value;this.OnPropertyChanged(new PropertyChangedEventArgs("T7_horaNocturna")); }
                    }
        }

        public decimal T8_horaDiurna
        {
            get { return _t8_HoraDiurna; }
            set
            {
                if (_t8_HoraDiurna != value) { _t8_HoraDiurna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T8_horaDiurna")); }
                    }
        }

        public decimal T8_horaNocturna
        {
            get { return _t8_HoraNocturna; }
            set
            {
                if (_t8_HoraNocturna != value) { _t8_HoraNocturna = value; this.OnPropertyChanged(new PropertyChangedEventArgs("T8_horaNocturna")); }
            }
        }



        #region Metodos Heredados



        /// <summary>
        /// Resets the record for a new entry before the base runs its own defaults. The code,
        /// description, centre text, type and Rotativo go through their properties, so each raises
        /// an event only if its value changes. The times, the hour decimals and HorasJornadaDiurna
        /// are not assigned here.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            // An empty string, not null, so an empty key compares equal to later empty assignments
            // and raises no further event.
            this.Pk_Co_Calen = string.Empty;
            this.Des_Calen = string.Empty;
            this.Dis_Cen = string.Empty;
            this.Tipo_Calen = 0;
            // The sixteen text fields are written directly, so no PropertyChanged is raised for
            // them even when their content changes.
            this._t1_Otros1 = string.Empty;
            this._t1_Otros2 = string.Empty;
            this._t2_Otros1 = string.Empty;
            this._t2_Otros2 = string.Empty;
            this._t3_Otros1 = string.Empty;
            this._t3_Otros2 = string.Empty;
            this._t4_Otros1 = string.Empty;
            this._t4_Otros2 = string.Empty;
            this._t5_Otros1 = string.Empty;
            this._t5_Otros2 = string.Empty;
            this._t6_Otros1 = string.Empty;
            this._t6_Otros2 = string.Empty;
            this._t7_Otros1 = string.Empty;
            this._t7_Otros2 = string.Empty;
            this._t8_Otros1 = string.Empty;
            this._t8_Otros2 = string.Empty;
            this.Rotativo = false;

            // The base defaults run last, after every local assignment above.
            base.ValoresPorDefecto();
        }


        /// <summary>
        /// Every remote method calls this first, so each call gets a new service proxy. The token
        /// is also rebuilt from DrararaBO.Instancia as it stands at that moment. Because the proxy
        /// field is NonSerialized, a deserialized copy has no proxy until this runs.
        /// </summary>
        protected override void IniServicios()
        {
            // The base setup runs before the proxy is created. objDrararaTokenBOXml is assigned
            // right after this call, so a value set by the base does not survive.
            base.IniServicios();
            // A new proxy replaces any earlier one on each call, so proxy state never carries over
            // between operations.
            _objServiciosCalendario = new CalendarioServices.Calendario();

            this.objDrararaTokenBOXml = new DrararaTokenBOXml(new DrararaTokenBO(DrararaBO.Instancia));
            // The same token object is kept on this instance and handed to the proxy, so both
            // refer to one token per call.
            this._objServiciosCalendario.DrararaTokenBOXmlValue = this.objDrararaTokenBOXml;
            // A missing TiempoEspera key gives null, which Convert.ToInt32 turns into 0. A
            // non-numeric value throws FormatException before any remote call is made.
            this._objServiciosCalendario.Timeout = Convert.ToInt32(ConfigurationManager.AppSettings.Get("TiempoEspera"));
        }
        [DatabaseMethodAttribute("pSeleccionarCalendario", TipoOperacion = Buscar)]
        protected override CalendarioBO ArmarObtenerObjeto(PK_CalendarioBO objPk_Calendario)
        {
            // Sends the key as XML and deserializes the reply into a new CalendarioBO. The result
            // is returned, and this object's fields are left unchanged.
            this.IniServicios();
            CalendarioBO objCalendarioBO =
                objGeneralBOMetodos.Deserializar<CalendarioBO>(_objServiciosCalendario.ObtenerObjeto(
                    objPk_Calendario.ConvertirAXml()));

            return objCalendarioBO;
        }
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CalendarioBO ArmarPrimero(GeneralBO.ContextoMenu contextoMenu)
        {
            // Asks for the first record without sending any key and returns the deserialized copy.
            this.IniServicios();
            CalendarioBO objCalendarioBO =
                objGeneralBOMetodos.Deserializar<CalendarioBO>(_objServiciosCalendario.ObtenerPrimero());

            return objCalendarioBO;
        }
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CalendarioBO ArmarUltimo(GeneralBO.ContextoMenu contextoMenu)
        {
            // Same as ArmarPrimero but asks for the last record.
            this.IniServicios();
            CalendarioBO objCalendarioBO =
                objGeneralBOMetodos.Deserializar<CalendarioBO>(_objServiciosCalendario.ObtenerUltimo());

            return objCalendarioBO;
        }
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CalendarioBO ArmarSiguiente(GeneralBO.ContextoMenu contextoMenu)
        {
            // Starts from this.Original rather than the current property values. The code the step
            // begins from is therefore the one Original holds, even if Pk_Co_Calen was edited
            // since.
            this.IniServicios();
            // The key is built from this.Original, turned into XML and sent; the reply is the
            // record after it.
            PK_CalendarioBO objPk_Calendario = new PK_CalendarioBO(this.Original);
            CalendarioBO objCalendarioBO =
                objGeneralBOMetodos.Deserializar<CalendarioBO>(_objServiciosCalendario.ObtenerSiguiente(
                    objPk_Calendario.ConvertirAXml()));

            return objCalendarioBO;
        }
        [DatabaseMethodAttribute("pObtenerTablaStr", TipoOperacion = Navegar)]
        protected override CalendarioBO ArmarAnterior(GeneralBO.ContextoMenu contextoMenu) {
            // Mirror of ArmarSiguiente: builds the key from this.Original and asks the service for
            // the record before it.
            this.IniServicios();
            PK_CalendarioBO objPk_Calendario = new PK_CalendarioBO(this.Original);
            CalendarioBO objCalendarioBO =
                objGeneralBOMetodos.Deserializar<CalendarioBO>(_objServiciosCalendario.ObtenerAnterior(
                    objPk_Calendario.ConvertirAXml()));

            return objCalendarioBO;
        }
        
        /// <summary>
        /// Inserta, actualiza o elimina los registros de la tabla de calendarios.
        /// </summary>
        /// <param name="objCalendarioBO">Objeto de la Entidad CalendarioBO</param>
        [DatabaseMethodAttribute("pEliminarCalendario", TipoOperacion = Eliminar)]
        [DatabaseMethodAttribute("pInsertarCalendario", TipoOperacion = Crear)]
        [DatabaseMethodAttribute("pActualizarCalendario", TipoOperacion = DatabaseTableATR.Actualizar)]
        protected override void ArmarActualizar(ref CalendarioBO objCalendarioBO)
        {
            // Insert, update and delete all go through the single service call Actualizar. The
            // three DatabaseMethodAttribute marks only name a different stored procedure for each
            // kind of operation.
            this.IniServicios();
            // The whole object is serialized to XML, and the reply is read as a DataBaseBO rather
            // than as a CalendarioBO.
            DataBaseBO errorBO =
                objGeneralBOMetodos.Deserializar<DataBaseBO>(_objServiciosCalendario.Actualizar(
                    objCalendarioBO.ConvertirAXml()));

            // The reply is applied to the object passed by reference, not to this.
            // ReiniciarObjetoViejo is then called on that same object, after the merge.
            objCalendarioBO.ActualizarObjetoBaseDesdeObjeto(errorBO, true);
            objCalendarioBO.ReiniciarObjetoViejo();
        }
        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string prefijo)
        {
            // The service returns the next code as a plain string. Unlike the other calls, it is
            // returned as is, with no deserialization.
            IniServicios();
            return this._objServiciosCalendario.ObtenerProximoCodigo(prefijo);
        }
        #endregion
    }
}
