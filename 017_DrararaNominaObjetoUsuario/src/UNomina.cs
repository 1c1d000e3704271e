/*
 * Carries one set of values as fields behind get/set properties, and is marked [Serializable] and
 * declared as implementing INominaBO. An instance can therefore be passed wherever that interface
 * is expected and written by BinaryFormatter or SoapFormatter. Setters store values unchanged and
 * getters return them, with no validation or derived values. Three of the dates are nullable and
 * can hold null. Fecha_Inicio and Fecha_Emision are plain DateTime and read as DateTime.MinValue
 * until set.
 */
using System;
using System.Runtime.Remoting.Metadata;

namespace Drarara.Nomina.Objeto.Usuario
{
    /// <summary>
    /// Serialization copies every private field, including _pk_co_depart and _pk_co_ubicacion
    /// declared further down inside the properties region, so all of them travel with the object.
    /// </summary>
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UNomina : INominaBO
    {
        #region PRIVATE MEMBERS DECLARATIONS
        private int _pk_reci_num;
        private int _pk_reng_num;
        private string _co_cont;
        private string _cod_emp;
        /// <summary>
        /// _fecha_emis backs the property Fecha_Emision; serialized data uses the field's name.
        /// </summary>
        private DateTime _fecha_emis;
        private string _co_conce;
        private string _des_conce;
        private decimal _monto_concepto;
        private int _tipo_concepto;
        private int _numero_NovedadDia;
        private int _numero_NovedadHora;
        /// <summary>
        /// Named numero_prestaciones but exposed through Numero_Prestamo; serialized data is keyed
        /// on this field name, so renaming it to match the property breaks that match.
        /// </summary>
        private int numero_prestaciones;
        private string _auxiliar_caracter;
        private decimal _auxiliar_numero;
        private string _comentario;
        private string _dis_cen;
        private int _numero_comprobante;
        /// <summary>
        /// Nullable so an absent date is null rather than DateTime.MinValue; a reader must check
        /// HasValue first, since .Value throws when it is null.
        /// </summary>
        private DateTime? _fecha_comprobante;
        private int _num_contpres;
        private DateTime? _fecha_inicio_pago;
        private DateTime? _fecha_fin_pago;
        private int _numero_vacaciones;
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue, not null, and callers cannot
        /// tell "not set" apart from that value.
        /// </summary>
        private DateTime _fecha_inicio;

        #endregion

        #region PUBLIC MEMBERS PROPERTIES

            public int Pk_Reci_Num
            {
                get { return _pk_reci_num; }
                set { _pk_reci_num = value; }
            }
            
            public int Pk_Reng_Num
            {
                get { return _pk_reng_num; }
                set { _pk_reng_num = value; }
            }

            public string Co_Cont
            {
                get { return _co_cont; }
                set { _co_cont = value; }
            }

            public string Cod_Emp
            {
                get { return _cod_emp; }
                set { _cod_emp = value; }
            }

            public DateTime Fecha_Inicio
            {
                get { return _fecha_inicio; }
                set { _fecha_inicio = value; }
            }

            public DateTime Fecha_Emision
            {
                get { return _fecha_emis; }
                set { _fecha_emis = value; }
            }

            public string Co_Conce
            {
                get { return _co_conce; }
                set { _co_conce = value; }
            }

            public string Des_Conce
            {
                get { return _des_conce; }
                set { _des_conce = value; }
            }

            /// <summary>
            /// The decimal is kept exactly as set; no rounding, scale or sign check is applied
            /// here.
            /// </summary>
            public decimal Monto_Concepto
            {
                get { return _monto_concepto; }
                set { _monto_concepto = value; }
            }

            public int Tipo_Concepto
            {
                get { return _tipo_concepto; }
                set { _tipo_concepto = value; }
            }

            public int Numero_Vacaciones
            {
                get { return _numero_vacaciones; }
                set { _numero_vacaciones = value; }
            }

            public int Numero_NovedadDia
            {
                get { return _numero_NovedadDia; }
                set { _numero_NovedadDia = value; }
            }

            public int Numero_NovedadHora
            {
                get { return _numero_NovedadHora; }
                set { _numero_NovedadHora = value; }
            }

            /// <summary>
            /// Reads and writes numero_prestaciones; the name mismatch has no effect on how callers
            /// use the property.
            /// </summary>
            public int Numero_Prestamo
            {
                get { return numero_prestaciones; }
                set { numero_prestaciones = value; }
            }

            public string Auxiliar_Caracter
            {
                get { return _auxiliar_caracter; }
                set { _auxiliar_caracter = value; }
            }

            public decimal Auxiliar_Numero
            {
                get { return _auxiliar_numero; }
                set { _auxiliar_numero = value; }
            }

            public string Comentario
            {
                get { return _comentario; }
                set { _comentario = value; }
            }

            public string Dis_Cen
            {
                get { return _dis_cen; }
                set { _dis_cen = value; }
            }

            public int Numero_Comprobante
            {
                get { return _numero_comprobante; }
                set { _numero_comprobante = value; }
            }

            /// <summary>
            /// Returns null when never set, and setting null is allowed, as it is for
            /// Fecha_Inicio_Pago and Fecha_Fin_Pago.
            /// </summary>
            public DateTime? Fecha_Comprobante
            {
                get { return _fecha_comprobante; }
                set { _fecha_comprobante = value; }
            }

            public int Num_ContPres
            {
                get { return _num_contpres; }
                set { _num_contpres = value; }
            }

            public DateTime? Fecha_Inicio_Pago
            {
                get { return _fecha_inicio_pago; }
                set { _fecha_inicio_pago = value; }
            }

            public DateTime? Fecha_Fin_Pago
            {
                get { return _fecha_fin_pago; }
                set { _fecha_fin_pago = value; }
            }

            #region OTHERS PRIVATE MEMBERS

                /// <summary>
                /// These fields sit inside the public properties region but are still private
                /// instance fields, and they are serialized like the rest.
                /// </summary>
                private string _pk_co_depart;
                private string _pk_co_ubicacion;
            
            #endregion

            #region OTHIERS PUBLIC MEMBERS PROPERTIES

                /// <summary>
                /// Departamento exposes _pk_co_depart under a different name and returns the stored
                /// string unchanged.
                /// </summary>
                public string Departamento
                {
                    get { return _pk_co_depart; }
                    set { _pk_co_depart = value; }
                }

                /// <summary>
                /// Ubicacion likewise maps to _pk_co_ubicacion and holds whatever string is set;
                /// nothing here ties it to a UUbicacion instance.
                /// </summary>
                public string Ubicacion
                {
                    get { return _pk_co_ubicacion; }
                    set { _pk_co_ubicacion = value; }
                }

            #endregion

        #endregion
    }
}
