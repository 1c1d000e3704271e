/*
 * Integration rule entity for table saReglaInt: a 10-character key, a description, a 4-character
 * type, an inactive flag, an integer debehaber and a 4-character version, plus seven
 * 4000-character VarChar columns that hold C# source text. InicializarCamposCodigo writes that
 * text: a header that opens a class named after the trimmed key, and default static method stubs
 * for the other six text columns. Every setter except Version's calls OnPropertyChanged with its
 * property name when the value changes. The class-level Campo column is marked ProximoCodigo.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ServiceModel;
using System.CodeDom.Compiler;
using System.IO;
using System.Runtime.CompilerServices;
using System.Dynamic;

using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;

using Microsoft.CSharp;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saReglaInt")]
    [DatabaseColumn("Campo", ColumnDomain.String, Size = 10,CRUD=ProximoCodigo)]
    public class ReglaIntegracionBO : TablaBO, IReglaIntegracionBO, IPKReglaIntegracionBO
    {

        #region Campos
        private string _pk_co_reg;
        private string _des_reg;
        private string _aplica;
        private string _gasto;
        private string _distri;
        private string _descrip;
        private string _monto;
        private string _cuenta;
        /// <summary>
        /// The default constructor does not set this field, so Encabezado stays null until
        /// InicializarCamposCodigo or a caller assigns it.
        /// </summary>
        private string _encabezado;
        private string _version;
        private int _debehaber;
        private string _tipo;
        private bool _inactiva;

        #endregion

        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public ReglaIntegracionBO()
        {
            // Fields are assigned directly, so building an object raises no OnPropertyChanged,
            // unlike PaisBO, which goes through its setters.
            _pk_co_reg = string.Empty;
            _des_reg = string.Empty;
            _aplica = string.Empty;
            _cuenta = string.Empty;
            // debehaber starts at 1 rather than 0; its column is mapped as not nullable.
            _debehaber = 1;
            _descrip = string.Empty;
            _distri = string.Empty;
            _gasto = string.Empty;
            _monto = string.Empty;           
            _tipo = string.Empty;     
            _version = string.Empty;
            _inactiva = false;
        }

        /// <summary>
        /// Constructor con PK
        /// </summary>
        /// <param name="objPk_ReglaIntegracion"></param>
        public ReglaIntegracionBO(PKReglaIntegracionBO objPk_ReglaIntegracion)
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// Same double binding as the other keys: Co_Reg on create, read and update, and CO_RegOri,
        /// flagged GetObjectOld, on update and delete. This value also names the class in the
        /// generated header, so changing it after InicializarCamposCodigo leaves Encabezado with
        /// the old name until the method runs again.
        /// </summary>
        [DatabaseColumn("Co_Reg", ColumnDomain.String, Size = 10, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("CO_RegOri", ColumnDomain.String, Size = 10, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Reg
        {
            get { return _pk_co_reg; }
            set
            {
                if (_pk_co_reg != value)
                {
                    _pk_co_reg = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Reg"));
                }
            }
        }

        [DatabaseColumn("des_reg", ColumnDomain.VarChar, Size = 60, IsDescripcion = true, Nullable = true)]
        public string Des_Reg
        {
            get { return _des_reg; }
            set
            {
                if (_des_reg != value)
                {
                    _des_reg = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Reg"));
                }
            }
        }

        [DatabaseColumn("tipo", ColumnDomain.String, Size = 4, Nullable = true)]
        public string Tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    _tipo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Tipo"));
                }
            }
        }

        /// <summary>
        /// The column name Inactivo differs from the property name Inactiva; the string passed to
        /// OnPropertyChanged follows the property name.
        /// </summary>
        [DatabaseColumn("Inactivo", ColumnDomain.Boolean, Nullable = false)]
        public bool Inactiva
        {
            get { return _inactiva; }
            set
            {
                if (_inactiva != value)
                {
                    _inactiva = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Inactiva"));
                }
            }
        }
       
        [DatabaseColumn("debehaber", ColumnDomain.Integer, Nullable = false)]
        public int Debehaber
        {
            get { return _debehaber; }
            set
            {
                if (_debehaber != value)
                {
                    _debehaber = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Debehaber"));
                }
            }
        }

        /// <summary>
        /// Aplica and the five text properties after it hold method source text of up to 4000
        /// characters as plain strings; InicializarCamposCodigo fills each with a stub, and nothing
        /// in this class checks that the text compiles.
        /// </summary>
        [DatabaseColumn("aplica", ColumnDomain.VarChar, Size = 4000, Nullable = true)]
        public string Aplica
        {
            get { return _aplica; }
            set
            {
                if (_aplica != value)
                {
                    _aplica = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Aplica"));
                }
            }
        }

        [DatabaseColumn("monto", ColumnDomain.VarChar, Size = 4000, Nullable = true)]
        public string Monto
        {
            get { return _monto; }
            set
            {
                if (_monto != value)
                {
                    _monto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Monto"));
                }
            }
        }

        [DatabaseColumn("gasto", ColumnDomain.VarChar, Size = 4000, Nullable = true)]
        public string Gasto
        {
            get { return _gasto; }
            set
            {
                if (_gasto != value)
                {
                    _gasto = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Gasto"));
                }
            }
        }

        [DatabaseColumn("distri", ColumnDomain.VarChar, Size = 4000, Nullable = true)]
        public string Distri
        {
            get { return _distri; }
            set
            {
                if (_distri != value)
                {
                    _distri = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Distri"));
                }
            }
        }

        [DatabaseColumn("descrip", ColumnDomain.VarChar, Size = 4000, Nullable = true)]
        public string Descrip
        {
            get { return _descrip; }
            set
            {
                if (_descrip != value)
                {
                    _descrip = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Descrip"));
                }
            }
        }

        [DatabaseColumn("cuenta", ColumnDomain.VarChar, Size = 4000, Nullable = true)]
        public string Cuenta
        {
            get { return _cuenta; }
            set
            {
                if (_cuenta != value)
                {
                    _cuenta = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Cuenta"));
                }
            }
        }

        [DatabaseColumn("encabezado", ColumnDomain.VarChar, Size = 4000, Nullable = true)]
        public string Encabezado
        {
            get { return _encabezado; }
            set
            {
                if (_encabezado != value)
                {
                    _encabezado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Encabezado"));
                }
            }
        }

        /// <summary>
        /// Unlike every other setter in this class, this one calls no OnPropertyChanged, so a
        /// change to Version alone raises no notification.
        /// </summary>
        [DatabaseColumn("version", ColumnDomain.String,Size=4,Nullable=true)]
        public string Version
        {
            get { return _version; }
            set
            {
                if (_version != value)
                {
                    _version = value;                    
                }
            }
        }
       
        #endregion

        /// <summary>
        /// Rebuilds the generated source text. With pSoloEncabezado true, only Encabezado is
        /// replaced; with false, the six method properties are also overwritten with default stubs,
        /// discarding any code they held. Each assignment goes through a setter, so
        /// OnPropertyChanged fires for each text that changes.
        /// </summary>
        public void InicializarCamposCodigo(Boolean pSoloEncabezado)
        {

            // StringWriter.WriteLine ends each line with the writer's newline, Environment.NewLine
            // by default, so every stored text spans several lines.
            StringWriter lEncabezado = new StringWriter();
            lEncabezado.WriteLine("using System;");
            lEncabezado.WriteLine("using System.Data;");
            lEncabezado.WriteLine("using System.Reflection;");
            lEncabezado.WriteLine("using System.Globalization;");
            lEncabezado.WriteLine("using System.Collections.Generic;");
            // The header imports four System namespaces and three
            // Drarara.Administrativo.Objeto.Usuario namespaces; code that follows this header in
            // the same compilation unit can use their types unqualified.
            lEncabezado.WriteLine("using Drarara.Administrativo.Objeto.Usuario;");
            lEncabezado.WriteLine("using Drarara.Administrativo.Objeto.Usuario.Funciones;");
            lEncabezado.WriteLine("using Drarara.Administrativo.Objeto.Usuario.Funciones.Contabilizacion;");
            // Pk_Co_Reg is trimmed into the class name: a key of "AB1  " gives R_AB1. Trim throws
            // if the key is null, which the default constructor avoids by starting it empty; an
            // empty key yields the class name R_.
            lEncabezado.WriteLine("public class R_" + Pk_Co_Reg.Trim() + " ");
            lEncabezado.WriteLine("{");
            // A static constructor with an empty body; its name must match the class name, so it
            // is built from the same trimmed key.
            lEncabezado.WriteLine("static R_" + Pk_Co_Reg.Trim() + "()");
            lEncabezado.WriteLine("{}");

            // The header stops after the static constructor without a closing brace, so Encabezado
            // holds only the opening of a class, not a complete one.
            Encabezado = lEncabezado.ToString();

            // When only the header is wanted, the six method properties keep whatever text they
            // already hold.
            if (!pSoloEncabezado)
            {
                // A new writer for each stub keeps the texts separate; reusing the old one would
                // make each property also contain every earlier text.
                lEncabezado = new StringWriter();
                // Default stubs: Aplicar returns true, Monto returns 0, CuentaGasto, Descripcion
                // and CuentaContable return an empty string, and DistribucionCentros returns an
                // empty list.
                lEncabezado.WriteLine("public static bool Aplicar()");
                lEncabezado.WriteLine("{");
                lEncabezado.WriteLine("return true;");
                lEncabezado.WriteLine("}");
                Aplica = lEncabezado.ToString();

                lEncabezado = new StringWriter();
                lEncabezado.WriteLine("public static Decimal Monto()");
                lEncabezado.WriteLine("{");
                lEncabezado.WriteLine("return 0;");
                lEncabezado.WriteLine("}");
                Monto = lEncabezado.ToString();

                lEncabezado = new StringWriter();
                lEncabezado.WriteLine("public static String CuentaGasto()");
                lEncabezado.WriteLine("{");
                lEncabezado.WriteLine("return string.Empty;");
                lEncabezado.WriteLine("}");
                Gasto = lEncabezado.ToString();

                lEncabezado = new StringWriter();
                lEncabezado.WriteLine("public static List<ObjDisCen.DisCen.CentroCosto> DistribucionCentros()");
                lEncabezado.WriteLine("{");
                lEncabezado.WriteLine("return new List<ObjDisCen.DisCen.CentroCosto>();");
                lEncabezado.WriteLine("}");
                Distri = lEncabezado.ToString();

                lEncabezado = new StringWriter();
                lEncabezado.WriteLine("public static String Descripcion()");
                lEncabezado.WriteLine("{");
                lEncabezado.WriteLine("return string.Empty;");
                lEncabezado.WriteLine("}");
                Descrip = lEncabezado.ToString();

                lEncabezado = new StringWriter();
                lEncabezado.WriteLine("public static String CuentaContable()");
                lEncabezado.WriteLine("{");
                lEncabezado.WriteLine("return string.Empty;");
                lEncabezado.WriteLine("}");
                // Cuenta is written last; because Encabezado was set first, after a full run all
                // seven text properties hold generated text.
                Cuenta = lEncabezado.ToString();
            }
        }
    }



}
