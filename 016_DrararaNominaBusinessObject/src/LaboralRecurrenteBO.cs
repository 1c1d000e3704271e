/*
 * Holds the settings of a recurring work-calendar pattern: a start and end date, eight shift
 * flags, a rest flag, seven weekday flags, and the OmitirFeriado and OmitirDescanso flags. The
 * properties are plain storage with no change events or validation, so nothing checks that
 * Fecha_Inicio comes before Fecha_Fin. ObtenerDiaSemana holds the only logic and decides whether a
 * given weekday belongs to the pattern.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Maps to table SNREN_CR and adds a constant co_calen column entry used on insert; the
    /// properties below declare no column attributes of their own.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SNREN_CR")]
    [DatabaseColumn("Campo", ColumnDomain.Char, Size = 8, CRUD = (int)CRUD.Insert, ValorCtte = "co_calen" )]
    public class LaboralRecurrenteBO : BaseFechaRecurrenteBO
    {
        #region Atributos

        private bool turno1;
        private bool turno2;
        private bool turno3;
        private bool turno4;
        private bool turno5;
        private bool turno6;
        private bool turno7;
        private bool turno8;
        private bool descanso;
        /// <summary>
        /// The weekday flags are public fields as well as backing fields, so code may set them
        /// directly. The matching setters only store the value, so both routes give the same
        /// result.
        /// </summary>
        public bool domingo;
        public bool lunes;
        public bool martes;
        public bool miercoles;
        public bool jueves;
        public bool viernes;
        public bool sabado;
        private DateTime fecha_inicio;
        private DateTime fecha_fin;
        private bool omitirFeriados;
        private bool omitirDescanso;
        #endregion Atributos

        #region Constructores

        public LaboralRecurrenteBO()
        {
        }
        #endregion Constructores

        #region Propiedades

        public DateTime Fecha_Inicio
        {
            get
            {
                return this.fecha_inicio;
            }
            set
            {
                // The inequality check only skips an identical write; no event is raised in either
                // case, and the other setters behave the same way.
                if (this.fecha_inicio != value)
                {
                    this.fecha_inicio = value;
                }
            }
        }

        public DateTime Fecha_Fin
        {
            get { return fecha_fin; }
            set
            {
                if (fecha_fin != value)
                {
                    fecha_fin = value;
                }
            }
        }

        public bool Descanso
        {
            get
            {
                return this.descanso;
            }
            set
            {
                if (this.descanso != value)
                {
                    this.descanso = value;
                }
            }
        }

        public bool Turno1
        {
            get
            {
                return turno1;
            }
            set
            {
                if (turno1 != value)
                {
                    turno1 = value;
                }
            }
        }

        public bool Turno2
        {
            get
            {
                return turno2;
            }
            set
            {
                if (turno2 != value)
                {
                    turno2 = value;

                }
            }
        }


        public bool Turno3
        {
            get
            {
                return turno3;
            }
            set
            {
                if (turno3 != value)
                {
                    turno3 = value;
                }
            }
        }

        public bool Turno4
        {
            get
            {
                return turno4;
            }
            set
            {
                if (turno4 != value)
                {
                    turno4 = value;
                }
            }
        }

        public bool Turno5
        {
            get
            {
                return turno5;
            }
            set
            {
                if (turno5 != value)
                {
                    turno5 = value;
                }
            }
        }

        public bool Turno6
        {
            get
            {
                return turno6;
            }
            set
            {
                if (turno6 != value)
                {
                    turno6 = value;
                }
            }
        }

        public bool Turno7
        {
            get
            {
                return turno7;
            }
            set
            {
                if (turno7 != value)
                {
                    turno7 = value;
                }
            }
        }

        public bool Turno8
        {
            get
            {
                return turno8;
            }
            set
            {
                if (turno8 != value)
                {
                    turno8 = value;
                }
            }
        }

        public bool Domingo
        {
            get
            {
                return domingo;
            }
            set
            {
                if (domingo != value)
                {
                    domingo = value;

                }
            }
        }

        public bool Lunes
        {
            get
            {
                return lunes;
            }
            set
            {
                if (lunes != value)
                {
                    lunes = value;

                }
            }
        }

        public bool Martes
        {
            get
            {
                return martes;
            }
            set
            {
                if (martes != value)
                {
                    martes = value;

                }
            }
        }

        public bool Miercoles
        {
            get
            {
                return miercoles;
            }
            set
            {
                if (miercoles != value)
                {
                    miercoles = value;

                }
            }
        }

        public bool Jueves
        {
            get
            {
                return jueves;
            }
            set
            {
                if (jueves != value)
                {
                    jueves = value;

                }
            }
        }

        public bool Viernes
        {
            get
            {
                return viernes;
            }
            set
            {
                if (viernes != value)
                {
                    viernes = value;

                }
            }
        }

        public bool Sabado
        {
            get
            {
                return sabado;
            }
            set
            {
                if (sabado != value)
                {
                    sabado = value;

                }
            }
        }

        public bool OmitirFeriado
        {
            get { return omitirFeriados; }
            set
            {
                if (omitirFeriados != value)
                {
                    omitirFeriados = value;

                }
            }
        }

        public bool OmitirDescanso
        {
            get { return omitirDescanso; }
            set
            {
                if (omitirDescanso != value)
                {
                    omitirDescanso = value;

                }
            }
        }

        #endregion Propiedades

        #region Metodos

        /// <summary>
        /// Returns true when the flag for dia is set, or when no weekday flag is set at all, so an
        /// empty selection counts as every day.
        /// </summary>
        public bool ObtenerDiaSemana(DayOfWeek dia)
        {
            // Each flag-and-day pair binds tighter than the ors, so the test is per day. Example:
            // with only Lunes and Viernes set, Monday and Friday give true and Sunday gives false.
            // With all seven flags cleared, the last clause makes every day true.
            if (Domingo && dia == DayOfWeek.Sunday ||
               Lunes && dia == DayOfWeek.Monday ||
               Martes && dia == DayOfWeek.Tuesday ||
               Miercoles && dia == DayOfWeek.Wednesday ||
               Jueves && dia == DayOfWeek.Thursday ||
               Viernes && dia == DayOfWeek.Friday ||
               Sabado && dia == DayOfWeek.Saturday ||
               (!Domingo && !Lunes && !Martes && !Miercoles && !Jueves && !Viernes && !Sabado))
                return true;
            else
                return false;
        }

        #endregion Metodos
    }
}
