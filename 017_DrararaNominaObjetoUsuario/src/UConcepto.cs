/*
 * Holds one record's values as plain private fields behind get/set properties, and is marked
 * [Serializable] so formatters such as BinaryFormatter and SoapFormatter can write and read its
 * private fields. FuncionesBase.Serializar and Deserializar apply those formatters to whatever
 * object they are given. No property checks, converts or links values: every setter stores what it
 * receives and every getter returns it unchanged. Any rule on allowed values must therefore be
 * enforced by the callers. A new instance has null strings, zero integers and false flags until
 * something sets them.
 */
using System;
using System.Runtime.Remoting.Metadata;

namespace Drarara.Nomina.Objeto.Usuario
{
    /// <summary>
    /// [Serializable] lets the runtime formatters copy every private field below, so serialized
    /// data is keyed on the field names, not the property names; renaming a field breaks the match
    /// with data written under the old name.
    /// </summary>
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UConcepto
    {
        #region PRIVATE MEMBERS DECLARATIONS
            /// <summary>
            /// Text fields start as null, not empty, so code reading a fresh or partly filled
            /// instance has to expect null from any string property.
            /// </summary>
            private string _pk_co_conce;
            private string _des_conce;
            private string _funcion;
            /// <summary>
            /// Tipo_Concepto and Ejecutar_Concepto are plain integers with no range check; a new
            /// instance holds 0, so 0 cannot be told apart from a value that was never set.
            /// </summary>
            private int _tipo_concepto;
            /// <summary>
            /// Each boolean flag defaults to false and is stored on its own; nothing in this class
            /// makes one flag depend on another or clears one when another is set.
            /// </summary>
            private bool _no_enviar;
            private int _ejecutar_concepto;
            private string _aplica_cuando;
            private string _expresion;
            private string _auxiliar;
            private string _encabezado;
            /// <summary>
            /// This field lacks the leading underscore the others use, and the serialized form
            /// carries this exact name, so it has to stay as is unless the data's field naming
            /// changes with it.
            /// </summary>
            private string comentario;
            /// <summary>
            /// The flags from here down to _otros15 are independent booleans with no grouping or
            /// mutual exclusion enforced here.
            /// </summary>
            private bool _inhabilitar_concepto;
            private bool _otros5;
            private bool _vacaciones;
            private bool _prestaciones;
            private bool _acumulados;
            private bool _utilidades;
            private bool _salario_Art133;
            /// <summary>
            /// Together with _otros5 above, these make fifteen separate Otros flags, each with its
            /// own property.
            /// </summary>
            private bool _otros1;
            private bool _otros2;
            private bool _otros3;
            private bool _otros4;
            private bool _otros6;
            private bool _otros7;
            private bool _otros8;
            private bool _otros9;
            private bool _otros10;
            private bool _otros11;
            private bool _otros12;
            private bool _otros13;
            private bool _otros14;
            private bool _otros15;
            /// <summary>
            /// Dis_Cen and Co_Tipo keep whatever string is assigned; no format, length or non-null
            /// rule is applied.
            /// </summary>
            private string _dis_cen;
            private string _co_tipo;
            /// <summary>
            /// The Re_ flags behave like the others: independent booleans that default to false.
            /// </summary>
            private bool _re_prestamo;
            private bool _re_vacacion;
            private bool _re_novedadDia;
            private bool _re_novedadHora;
            private bool _re_controlPrestamo;
            /// <summary>
            /// Campo1 to Campo8 are eight string slots with no meaning assigned inside this class;
            /// each stays null until set.
            /// </summary>
            private string _campo1;
            private string _campo2;
            private string _campo3;
            private string _campo4;
            private string _campo5;
            private string _campo6;
            private string _campo7;
            private string _campo8;   
        #endregion

        #region PUBLIC MEMBERS PROPERTIES
            /// <summary>
            /// Each property is a direct pass-through to its field: the setter stores the value as
            /// given, null or empty strings included, and the getter returns it unchanged with no
            /// side effects.
            /// </summary>
            public string Pk_Co_Conce
            {
                get { return _pk_co_conce; }
                set { _pk_co_conce = value; }
            }

            public string Des_Conce
            {
                get { return _des_conce; }
                set { _des_conce = value; }
            }

            public string Funcion
            {
                get { return _funcion; }
                set { _funcion = value; }
            }

            /// <summary>
            /// Any int is accepted, negatives included; setting -1 and reading it back yields -1.
            /// </summary>
            public int Tipo_Concepto
            {
                get { return _tipo_concepto; }
                set { _tipo_concepto = value; }
            }
            
            public bool No_Enviar
            {
                get { return _no_enviar; }
                set { _no_enviar = value; }
            }

            public int Ejecutar_Concepto
            {
                get { return _ejecutar_concepto; }
                set { _ejecutar_concepto = value; }
            }

            public string Aplica_Cuando
            {
                get { return _aplica_cuando; }
                set { _aplica_cuando = value; }
            }

            public string Expresion
            {
                get { return _expresion; }
                set { _expresion = value; }
            }
            
            public string Auxiliar
            {
                get { return _auxiliar; }
                set { _auxiliar = value; }
            }

            public string Encabezado
            {
                get { return _encabezado; }
                set { _encabezado = value; }
            }

            /// <summary>
            /// Reads and writes comentario, so renaming either the property or the field must keep
            /// this pairing intact.
            /// </summary>
            public string Comentario
            {
                get { return comentario; }
                set { comentario = value; }
            }

            public bool Inhabilitar_Concepto
            {
                get { return _inhabilitar_concepto; }
                set { _inhabilitar_concepto = value; }
            }

            /// <summary>
            /// Otros5 is declared here, ahead of Vacaciones, rather than between Otros4 and Otros6;
            /// where a property is declared has no effect on how it is read or set.
            /// </summary>
            public bool Otros5
            {
                get { return _otros5; }
                set { _otros5 = value; }
            }

            public bool Vacaciones
            {
                get { return _vacaciones; }
                set { _vacaciones = value; }
            }

            public bool Prestaciones
            {
                get { return _prestaciones; }
                set { _prestaciones = value; }
            }

            public bool Acumulados
            {
                get { return _acumulados; }
                set { _acumulados = value; }
            }

            public bool Utilidades
            {
                get { return _utilidades; }
                set { _utilidades = value; }
            }

            public bool Salario_Art133
            {
                get { return _salario_Art133; }
                set { _salario_Art133 = value; }
            }

            public bool Otros1
            {
                get { return _otros1; }
                set { _otros1 = value; }
            }

            public bool Otros2
            {
                get { return _otros2; }
                set { _otros2 = value; }
            }

            public bool Otros3
            {
                get { return _otros3; }
                set { _otros3 = value; }
            }

            public bool Otros4
            {
                get { return _otros4; }
                set { _otros4 = value; }
            }

            public bool Otros6
            {
                get { return _otros6; }
                set { _otros6 = value; }
            }

            public bool Otros7
            {
                get { return _otros7; }
                set { _otros7 = value; }
            }

            public bool Otros8
            {
                get { return _otros8; }
                set { _otros8 = value; }
            }

            public bool Otros9
            {
                get { return _otros9; }
                set { _otros9 = value; }
            }

            public bool Otros10
            {
                get { return _otros10; }
                set { _otros10 = value; }
            }

            public bool Otros11
            {
                get { return _otros11; }
                set { _otros11 = value; }
            }

            public bool Otros12
            {
                get { return _otros12; }
                set { _otros12 = value; }
            }

            public bool Otros13
            {
                get { return _otros13; }
                set { _otros13 = value; }
            }

            public bool Otros14
            {
                get { return _otros14; }
                set { _otros14 = value; }
            }

            public bool Otros15
            {
                get { return _otros15; }
                set { _otros15 = value; }
            }

            /// <summary>
            /// Any string is stored here, with no lookup or check against a list of allowed values.
            /// </summary>
            public string Dis_Cen
            {
                get { return _dis_cen; }
                set { _dis_cen = value; }
            }

            public string Co_Tipo
            {
                get { return _co_tipo; }
                set { _co_tipo = value; }
            }

            /// <summary>
            /// Setting one Re_ property does not touch the others; a caller that needs them
            /// consistent must set each one.
            /// </summary>
            public bool Re_Prestamo
            {
                get { return _re_prestamo; }
                set { _re_prestamo = value; }
            }

            public bool Re_Vacacion
            {
                get { return _re_vacacion; }
                set { _re_vacacion = value; }
            }

            public bool Re_NovedadDia
            {
                get { return _re_novedadDia; }
                set { _re_novedadDia = value; }
            }

            public bool Re_NovedadHora
            {
                get { return _re_novedadHora; }
                set { _re_novedadHora = value; }
            }

            public bool Re_ControlPrestamo
            {
                get { return _re_controlPrestamo; }
                set { _re_controlPrestamo = value; }
            }

            /// <summary>
            /// Campo properties accept any string, null included, and return it untouched.
            /// </summary>
            public string Campo1
            {
                get { return _campo1; }
                set { _campo1 = value; }
            }

            public string Campo2
            {
                get { return _campo2; }
                set { _campo2 = value; }
            }

            public string Campo3
            {
                get { return _campo3; }
                set { _campo3 = value; }
            }

            public string Campo4
            {
                get { return _campo4; }
                set { _campo4 = value; }
            }

            public string Campo5
            {
                get { return _campo5; }
                set { _campo5 = value; }
            }

            public string Campo6
            {
                get { return _campo6; }
                set { _campo6 = value; }
            }

            public string Campo7
            {
                get { return _campo7; }
                set { _campo7 = value; }
            }

            /// <summary>
            /// This is the last of the eight Campo slots; because its backing field is serialized,
            /// a value set here survives a serialize and deserialize round trip.
            /// </summary>
            public string Campo8
            {
                get { return _campo8; }
                set { _campo8 = value; }
            }
        #endregion
    }
}
