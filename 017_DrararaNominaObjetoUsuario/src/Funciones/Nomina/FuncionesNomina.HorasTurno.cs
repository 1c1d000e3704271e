/*
 * Totals the hours of up to eight numbered shifts, each split into an a and a b segment whose
 * start and end times are read from a Hashtable under keys such as t3_inicial_b, and returns the
 * day, night or combined figure. Two private overloads share this work: one walks a table of
 * shift-number flags and handles only the shifts flagged true, the other handles every shift that
 * has at least one of its four time keys. Both send each segment's start and end to
 * CalcularHorasJornada with one two-slot double array passed by ref, so every call works on the
 * same array. After all segments are processed, slot 0 is read as the Diurno figure, slot 1 as
 * Nocturno, and their sum as Mixto.
 */
namespace Drarara.Nomina.Objeto.Usuario.Funciones.Nomina
{
    using Drarara.Nomina.Exceptions;
    using System;
    using System.Collections;

    public sealed partial class FuncionesNomina : FuncionesBase
    {
        #region Private

        /// <summary>
        /// Handles only the shifts that htTurnosTrabajados flags, keyed by shift number. The
        /// Obsolete attribute makes any call site compile with a warning carrying this message, and
        /// since the method is private, only members of this partial class can call it.
        /// </summary>
        [Obsolete("Revisar Funcionalidad")]
        private decimal BuscarHorasTurno(Hashtable htHorariosTurnos, Hashtable htTurnosTrabajados, TipoTurno turno)
        {
            // Stays zero when turno matches none of the three handled cases.
            decimal cRetorno = new decimal(0);
            // A new double array starts as zeros; slot 0 is read later as the Diurno figure and
            // slot 1 as Nocturno.
            double[] arrHoras = new double[2];
            // Both names point at the same array object. Only arrHorasTemp is handed to
            // CalcularHorasJornada, and because it goes by ref, the final reads see whatever array
            // that variable holds after the last call.
            double[] arrHorasTemp = arrHoras;

            // Hashtable enumeration order is not defined, so flagged shifts reach
            // CalcularHorasJornada in no fixed order; an empty table skips the loop and the result
            // stays zero.
            foreach (DictionaryEntry de in htTurnosTrabajados)
            {
                // Convert.ToBoolean turns a null value into false and parses strings such as
                // "True"; a string it cannot parse throws FormatException, which nothing here
                // catches.
                if (Convert.ToBoolean(de.Value))
                {
                    // Matching on the key's text lets both the integer 1 and the string "1" select
                    // shift 1, so a table holding both keys would process shift 1 twice. Keys
                    // other than "1" to "8" fall through without error.
                    switch (de.Key.ToString())
                    {
                        // Shift 1 is handled whenever it is flagged, even if htHorariosTurnos has
                        // none of its keys; CalcularHorasJornada then gets null for all four
                        // times.
                        case "1":
                            // A missing key yields null rather than a date; a key present with a
                            // null value becomes DateTime.MinValue through Convert.ToDateTime, and
                            // an unparseable string throws FormatException.
                            DateTime? t1_inicial_a = htHorariosTurnos.ContainsKey("t1_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t1_inicial_a"]) : (DateTime?)null;
                            DateTime? t1_final_a = htHorariosTurnos.ContainsKey("t1_final_a") ? Convert.ToDateTime(htHorariosTurnos["t1_final_a"]) : (DateTime?)null;
                            // Segment a of shift 1: its start and end go to CalcularHorasJornada,
                            // either of which may be null when the table lacks that key.
                            CalcularHorasJornada(t1_inicial_a, t1_final_a, ref arrHorasTemp);

                            // Segment b is processed after segment a against the same array,
                            // whether or not segment a had any times.
                            DateTime? t1_inicial_b = htHorariosTurnos.ContainsKey("t1_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t1_inicial_b"]) : (DateTime?)null;
                            DateTime? t1_final_b = htHorariosTurnos.ContainsKey("t1_final_b") ? Convert.ToDateTime(htHorariosTurnos["t1_final_b"]) : (DateTime?)null;
                            CalcularHorasJornada(t1_inicial_b, t1_final_b, ref arrHorasTemp);

                            break;
                        // Shifts 2 to 7 repeat the shift 1 pattern with their own key prefixes,
                        // t2_ through t7_.
                        case "2":
                            DateTime? t2_inicial_a = htHorariosTurnos.ContainsKey("t2_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t2_inicial_a"]) : (DateTime?)null;
                            DateTime? t2_final_a = htHorariosTurnos.ContainsKey("t2_final_a") ? Convert.ToDateTime(htHorariosTurnos["t2_final_a"]) : (DateTime?)null;
                            CalcularHorasJornada(t2_inicial_a, t2_final_a, ref arrHorasTemp);

                            DateTime? t2_inicial_b = htHorariosTurnos.ContainsKey("t2_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t2_inicial_b"]) : (DateTime?)null;
                            DateTime? t2_final_b = htHorariosTurnos.ContainsKey("t2_final_b") ? Convert.ToDateTime(htHorariosTurnos["t2_final_b"]) : (DateTime?)null;
                            CalcularHorasJornada(t2_inicial_b, t2_final_b, ref arrHorasTemp);

                            break;
                        case "3":
                            DateTime? t3_inicial_a = htHorariosTurnos.ContainsKey("t3_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t3_inicial_a"]) : (DateTime?)null;
                            DateTime? t3_final_a = htHorariosTurnos.ContainsKey("t3_final_a") ? Convert.ToDateTime(htHorariosTurnos["t3_final_a"]) : (DateTime?)null;
                            CalcularHorasJornada(t3_inicial_a, t3_final_a, ref arrHorasTemp);

                            DateTime? t3_inicial_b = htHorariosTurnos.ContainsKey("t3_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t3_inicial_b"]) : (DateTime?)null;
                            DateTime? t3_final_b = htHorariosTurnos.ContainsKey("t3_final_b") ? Convert.ToDateTime(htHorariosTurnos["t3_final_b"]) : (DateTime?)null;
                            CalcularHorasJornada(t3_inicial_b, t3_final_b, ref arrHorasTemp);
                            break;
                        case "4":
                            DateTime? t4_inicial_a = htHorariosTurnos.ContainsKey("t4_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t4_inicial_a"]) : (DateTime?)null;
                            DateTime? t4_final_a = htHorariosTurnos.ContainsKey("t4_final_a") ? Convert.ToDateTime(htHorariosTurnos["t4_final_a"]) : (DateTime?)null;
                            CalcularHorasJornada(t4_inicial_a, t4_final_a, ref arrHorasTemp);

                            DateTime? t4_inicial_b = htHorariosTurnos.ContainsKey("t4_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t4_inicial_b"]) : (DateTime?)null;
                            DateTime? t4_final_b = htHorariosTurnos.ContainsKey("t4_final_b") ? Convert.ToDateTime(htHorariosTurnos["t4_final_b"]) : (DateTime?)null;
                            CalcularHorasJornada(t4_inicial_b, t4_final_b, ref arrHorasTemp);
                            break;
                        case "5":
                            DateTime? t5_inicial_a = htHorariosTurnos.ContainsKey("t5_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t5_inicial_a"]) : (DateTime?)null;
                            DateTime? t5_final_a = htHorariosTurnos.ContainsKey("t5_final_a") ? Convert.ToDateTime(htHorariosTurnos["t5_final_a"]) : (DateTime?)null;
                            CalcularHorasJornada(t5_inicial_a, t5_final_a, ref arrHorasTemp);

                            DateTime? t5_inicial_b = htHorariosTurnos.ContainsKey("t5_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t5_inicial_b"]) : (DateTime?)null;
                            DateTime? t5_final_b = htHorariosTurnos.ContainsKey("t5_final_b") ? Convert.ToDateTime(htHorariosTurnos["t5_final_b"]) : (DateTime?)null;
                            CalcularHorasJornada(t5_inicial_b, t5_final_b, ref arrHorasTemp);
                            break;
                        case "6":
                            DateTime? t6_inicial_a = htHorariosTurnos.ContainsKey("t6_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t6_inicial_a"]) : (DateTime?)null;
                            DateTime? t6_final_a = htHorariosTurnos.ContainsKey("t6_final_a") ? Convert.ToDateTime(htHorariosTurnos["t6_final_a"]) : (DateTime?)null;
                            CalcularHorasJornada(t6_inicial_a, t6_final_a, ref arrHorasTemp);

                            DateTime? t6_inicial_b = htHorariosTurnos.ContainsKey("t6_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t6_inicial_b"]) : (DateTime?)null;
                            DateTime? t6_final_b = htHorariosTurnos.ContainsKey("t6_final_b") ? Convert.ToDateTime(htHorariosTurnos["t6_final_b"]) : (DateTime?)null;
                            CalcularHorasJornada(t6_inicial_b, t6_final_b, ref arrHorasTemp);
                            break;
                        case "7":
                            DateTime? t7_inicial_a = htHorariosTurnos.ContainsKey("t7_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t7_inicial_a"]) : (DateTime?)null;
                            DateTime? t7_final_a = htHorariosTurnos.ContainsKey("t7_final_a") ? Convert.ToDateTime(htHorariosTurnos["t7_final_a"]) : (DateTime?)null;
                            CalcularHorasJornada(t7_inicial_a, t7_final_a, ref arrHorasTemp);

                            DateTime? t7_inicial_b = htHorariosTurnos.ContainsKey("t7_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t7_inicial_b"]) : (DateTime?)null;
                            DateTime? t7_final_b = htHorariosTurnos.ContainsKey("t7_final_b") ? Convert.ToDateTime(htHorariosTurnos["t7_final_b"]) : (DateTime?)null;
                            CalcularHorasJornada(t7_inicial_b, t7_final_b, ref arrHorasTemp);
                            break;
                        // Shift 8 is the highest number matched; a flagged key such as "9" falls
                        // through the switch and adds nothing.
                        case "8":
                            DateTime? t8_inicial_a = htHorariosTurnos.ContainsKey("t8_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t8_inicial_a"]) : (DateTime?)null;
                            DateTime? t8_final_a = htHorariosTurnos.ContainsKey("t8_final_a") ? Convert.ToDateTime(htHorariosTurnos["t8_final_a"]) : (DateTime?)null;
                            CalcularHorasJornada(t8_inicial_a, t8_final_a, ref arrHorasTemp);

                            DateTime? t8_inicial_b = htHorariosTurnos.ContainsKey("t8_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t8_inicial_b"]) : (DateTime?)null;
                            DateTime? t8_final_b = htHorariosTurnos.ContainsKey("t8_final_b") ? Convert.ToDateTime(htHorariosTurnos["t8_final_b"]) : (DateTime?)null;
                            CalcularHorasJornada(t8_inicial_b, t8_final_b, ref arrHorasTemp);
                            break;
                    }
                }
            }

            // Reads the figures left in the array once every flagged shift has been processed.
            switch (turno)
            {
                case TipoTurno.Diurno:
                    // Convert.ToDecimal throws OverflowException for NaN, infinity or a value
                    // beyond decimal range, so a bad figure in the array surfaces here.
                    cRetorno = Convert.ToDecimal(arrHorasTemp[0]);
                    break;
                case TipoTurno.Nocturno:
                    cRetorno = Convert.ToDecimal(arrHorasTemp[1]);
                    break;
                case TipoTurno.Mixto:
                    // Mixto adds both slots: an array ending as {6.5, 2} returns 6.5 for Diurno, 2
                    // for Nocturno and 8.5 here.
                    cRetorno = Convert.ToDecimal(arrHorasTemp[0]) + Convert.ToDecimal(arrHorasTemp[1]);
                    break;
                // Any other TipoTurno value returns the zero set at the start, without raising an
                // error.
                default:
                    break;
            }

            // Each slot is converted from double separately, so the decimal keeps at most 15
            // significant digits of each.
            return cRetorno;
        }

        /// <summary>
        /// Same calculation without a flag table: every shift from 1 to 8 that has at least one of
        /// its four time keys is processed, in fixed order from shift 1 up. It is also marked
        /// Obsolete, so callers compile with the same warning.
        /// </summary>
        [Obsolete("Revisar Funcionalidad")]
        private decimal BuscarHorasTurno(Hashtable htHorariosTurnos, TipoTurno turno)
        {
            decimal cRetorno = new decimal(0);
            double[] arrHoras = new double[2];
            // Same alias as in the other overload: the ref calls may change what arrHorasTemp
            // points at, and only arrHorasTemp is read at the end.
            double[] arrHorasTemp = arrHoras;

            #region Turno 1

            // The presence of any one key is enough. With only t1_final_a in the table, segment a
            // is sent with a null start and a real end, and segment b with two nulls. A shift with
            // none of its keys is skipped entirely, unlike in the flagged overload.
            if (htHorariosTurnos.ContainsKey("t1_inicial_a") || htHorariosTurnos.ContainsKey("t1_final_a") || htHorariosTurnos.ContainsKey("t1_inicial_b") || htHorariosTurnos.ContainsKey("t1_final_b"))
            {
                // Each key is tested again because the guard above only ensures that one of the
                // four exists; a present key with a null value still converts to
                // DateTime.MinValue.
                DateTime? t1_inicial_a = htHorariosTurnos.ContainsKey("t1_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t1_inicial_a"]) : (DateTime?)null;
                DateTime? t1_final_a = htHorariosTurnos.ContainsKey("t1_final_a") ? Convert.ToDateTime(htHorariosTurnos["t1_final_a"]) : (DateTime?)null;
                // Segment a always goes before segment b, and shift 1 before shift 2, so calls
                // reach CalcularHorasJornada in a fixed order here, unlike the hash-ordered loop
                // of the other overload.
                CalcularHorasJornada(t1_inicial_a, t1_final_a, ref arrHorasTemp);

                DateTime? t1_inicial_b = htHorariosTurnos.ContainsKey("t1_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t1_inicial_b"]) : (DateTime?)null;
                DateTime? t1_final_b = htHorariosTurnos.ContainsKey("t1_final_b") ? Convert.ToDateTime(htHorariosTurnos["t1_final_b"]) : (DateTime?)null;
                CalcularHorasJornada(t1_inicial_b, t1_final_b, ref arrHorasTemp);
            }

            #endregion

            #region Turno 2

            // Shifts 2 to 7 follow the same guard-then-two-segments pattern with their own t2_ to
            // t7_ key prefixes.
            if (htHorariosTurnos.ContainsKey("t2_inicial_a") || htHorariosTurnos.ContainsKey("t2_final_a") || htHorariosTurnos.ContainsKey("t2_inicial_b") || htHorariosTurnos.ContainsKey("t2_final_b"))
            {
                DateTime? t2_inicial_a = htHorariosTurnos.ContainsKey("t2_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t2_inicial_a"]) : (DateTime?)null;
                DateTime? t2_final_a = htHorariosTurnos.ContainsKey("t2_final_a") ? Convert.ToDateTime(htHorariosTurnos["t2_final_a"]) : (DateTime?)null;
                CalcularHorasJornada(t2_inicial_a, t2_final_a, ref arrHorasTemp);

                DateTime? t2_inicial_b = htHorariosTurnos.ContainsKey("t2_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t2_inicial_b"]) : (DateTime?)null;
                DateTime? t2_final_b = htHorariosTurnos.ContainsKey("t2_final_b") ? Convert.ToDateTime(htHorariosTurnos["t2_final_b"]) : (DateTime?)null;
                CalcularHorasJornada(t2_inicial_b, t2_final_b, ref arrHorasTemp);
            }

            #endregion

            #region Turno 3

            if (htHorariosTurnos.ContainsKey("t3_inicial_a") || htHorariosTurnos.ContainsKey("t3_final_a") || htHorariosTurnos.ContainsKey("t3_inicial_b") || htHorariosTurnos.ContainsKey("t3_final_b"))
            {
                DateTime? t3_inicial_a = htHorariosTurnos.ContainsKey("t3_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t3_inicial_a"]) : (DateTime?)null;
                DateTime? t3_final_a = htHorariosTurnos.ContainsKey("t3_final_a") ? Convert.ToDateTime(htHorariosTurnos["t3_final_a"]) : (DateTime?)null;
                CalcularHorasJornada(t3_inicial_a, t3_final_a, ref arrHorasTemp);

                DateTime? t3_inicial_b = htHorariosTurnos.ContainsKey("t3_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t3_inicial_b"]) : (DateTime?)null;
                DateTime? t3_final_b = htHorariosTurnos.ContainsKey("t3_final_b") ? Convert.ToDateTime(htHorariosTurnos["t3_final_b"]) : (DateTime?)null;
                CalcularHorasJornada(t3_inicial_b, t3_final_b, ref arrHorasTemp);
            }

            #endregion

            #region Turno 4

            if (htHorariosTurnos.ContainsKey("t4_inicial_a") || htHorariosTurnos.ContainsKey("t4_final_a") || htHorariosTurnos.ContainsKey("t4_inicial_b") || htHorariosTurnos.ContainsKey("t4_final_b"))
            {
                DateTime? t4_inicial_a = htHorariosTurnos.ContainsKey("t4_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t4_inicial_a"]) : (DateTime?)null;
                DateTime? t4_final_a = htHorariosTurnos.ContainsKey("t4_final_a") ? Convert.ToDateTime(htHorariosTurnos["t4_final_a"]) : (DateTime?)null;
                CalcularHorasJornada(t4_inicial_a, t4_final_a, ref arrHorasTemp);

                DateTime? t4_inicial_b = htHorariosTurnos.ContainsKey("t4_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t4_inicial_b"]) : (DateTime?)null;
                DateTime? t4_final_b = htHorariosTurnos.ContainsKey("t4_final_b") ? Convert.ToDateTime(htHorariosTurnos["t4_final_b"]) : (DateTime?)null;
                CalcularHorasJornada(t4_inicial_b, t4_final_b, ref arrHorasTemp);
            }

            #endregion

            #region Turno 5

            if (htHorariosTurnos.ContainsKey("t5_inicial_a") || htHorariosTurnos.ContainsKey("t5_final_a") || htHorariosTurnos.ContainsKey("t5_inicial_b") || htHorariosTurnos.ContainsKey("t5_final_b"))
            {
                DateTime? t5_inicial_a = htHorariosTurnos.ContainsKey("t5_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t5_inicial_a"]) : (DateTime?)null;
                DateTime? t5_final_a = htHorariosTurnos.ContainsKey("t5_final_a") ? Convert.ToDateTime(htHorariosTurnos["t5_final_a"]) : (DateTime?)null;
                CalcularHorasJornada(t5_inicial_a, t5_final_a, ref arrHorasTemp);

                DateTime? t5_inicial_b = htHorariosTurnos.ContainsKey("t5_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t5_inicial_b"]) : (DateTime?)null;
                DateTime? t5_final_b = htHorariosTurnos.ContainsKey("t5_final_b") ? Convert.ToDateTime(htHorariosTurnos["t5_final_b"]) : (DateTime?)null;
                CalcularHorasJornada(t5_inicial_b, t5_final_b, ref arrHorasTemp);
            }

            #endregion

            #region Turno 6

            if (htHorariosTurnos.ContainsKey("t6_inicial_a") || htHorariosTurnos.ContainsKey("t6_final_a") || htHorariosTurnos.ContainsKey("t6_inicial_b") || htHorariosTurnos.ContainsKey("t6_final_b"))
            {
                DateTime? t6_inicial_a = htHorariosTurnos.ContainsKey("t6_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t6_inicial_a"]) : (DateTime?)null;
                DateTime? t6_final_a = htHorariosTurnos.ContainsKey("t6_final_a") ? Convert.ToDateTime(htHorariosTurnos["t6_final_a"]) : (DateTime?)null;
                CalcularHorasJornada(t6_inicial_a, t6_final_a, ref arrHorasTemp);

                DateTime? t6_inicial_b = htHorariosTurnos.ContainsKey("t6_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t6_inicial_b"]) : (DateTime?)null;
                DateTime? t6_final_b = htHorariosTurnos.ContainsKey("t6_final_b") ? Convert.ToDateTime(htHorariosTurnos["t6_final_b"]) : (DateTime?)null;
                CalcularHorasJornada(t6_inicial_b, t6_final_b, ref arrHorasTemp);
            }

            #endregion

            #region Turno 7

            if (htHorariosTurnos.ContainsKey("t7_inicial_a") || htHorariosTurnos.ContainsKey("t7_final_a") || htHorariosTurnos.ContainsKey("t7_inicial_b") || htHorariosTurnos.ContainsKey("t7_final_b"))
            {
                DateTime? t7_inicial_a = htHorariosTurnos.ContainsKey("t7_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t7_inicial_a"]) : (DateTime?)null;
                DateTime? t7_final_a = htHorariosTurnos.ContainsKey("t7_final_a") ? Convert.ToDateTime(htHorariosTurnos["t7_final_a"]) : (DateTime?)null;
                CalcularHorasJornada(t7_inicial_a, t7_final_a, ref arrHorasTemp);

                DateTime? t7_inicial_b = htHorariosTurnos.ContainsKey("t7_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t7_inicial_b"]) : (DateTime?)null;
                DateTime? t7_final_b = htHorariosTurnos.ContainsKey("t7_final_b") ? Convert.ToDateTime(htHorariosTurnos["t7_final_b"]) : (DateTime?)null;
                CalcularHorasJornada(t7_inicial_b, t7_final_b, ref arrHorasTemp);
            }

            #endregion

            #region Turno 8

            // Shift 8 is the last one looked up; keys for any higher shift number are never read.
            if (htHorariosTurnos.ContainsKey("t8_inicial_a") || htHorariosTurnos.ContainsKey("t8_final_a") || htHorariosTurnos.ContainsKey("t8_inicial_b") || htHorariosTurnos.ContainsKey("t8_final_b"))
            {
                DateTime? t8_inicial_a = htHorariosTurnos.ContainsKey("t8_inicial_a") ? Convert.ToDateTime(htHorariosTurnos["t8_inicial_a"]) : (DateTime?)null;
                DateTime? t8_final_a = htHorariosTurnos.ContainsKey("t8_final_a") ? Convert.ToDateTime(htHorariosTurnos["t8_final_a"]) : (DateTime?)null;
                CalcularHorasJornada(t8_inicial_a, t8_final_a, ref arrHorasTemp);

                DateTime? t8_inicial_b = htHorariosTurnos.ContainsKey("t8_inicial_b") ? Convert.ToDateTime(htHorariosTurnos["t8_inicial_b"]) : (DateTime?)null;
                DateTime? t8_final_b = htHorariosTurnos.ContainsKey("t8_final_b") ? Convert.ToDateTime(htHorariosTurnos["t8_final_b"]) : (DateTime?)null;
                CalcularHorasJornada(t8_inicial_b, t8_final_b, ref arrHorasTemp);
            }

            #endregion

            // The same selection as in the flagged overload: slot 0 for Diurno, slot 1 for
            // Nocturno, their sum for Mixto, and zero otherwise.
            switch (turno)
            {
                case TipoTurno.Diurno:
                    cRetorno = Convert.ToDecimal(arrHorasTemp[0]);
                    break;
                case TipoTurno.Nocturno:
                    cRetorno = Convert.ToDecimal(arrHorasTemp[1]);
                    break;
                case TipoTurno.Mixto:
                    // Each slot is converted before the addition, so either one can raise
                    // OverflowException on its own.
                    cRetorno = Convert.ToDecimal(arrHorasTemp[0]) + Convert.ToDecimal(arrHorasTemp[1]);
                    break;
                default:
                    break;
            }

            // A table with none of the t1_ to t8_ keys never calls CalcularHorasJornada, so this
            // returns 0 for every turno.
            return cRetorno;
        }

        #endregion
    }
}
