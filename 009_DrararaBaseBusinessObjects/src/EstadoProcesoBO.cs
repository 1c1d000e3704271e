/*
 * Serializable progress record holding an identifier, a count of items processed out of a total, a
 * message and the day it was created. Either constructor fills every field. After that, the four
 * public properties can be read and changed freely, while the creation date stays fixed.
 */
using System;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    [Serializable()]
    
    public class EstadoProcesoBO : IEstadoProcesoBO
    {
        //Atributos
        private string _identificacion;
        /// <summary>
        /// Nothing ties the two counts together: no setter checks, so NumeroProcesado may be set
        /// above NumeroTotalProcesos or below zero.
        /// </summary>
        private int _numeroprocesado;
        private int _numerototalprocesos;
        private string _mensaje;
        
        //Construsctores
        public EstadoProcesoBO(string identificacion, int numeroprocesado, int numerototalprocesos, string mensaje)
        {
            this._identificacion = identificacion;
            this._numeroprocesado = numeroprocesado;
            this._numerototalprocesos = numerototalprocesos;
            this._mensaje = mensaje;
            // DateTime.Today holds only the date, with the time at midnight, and the private
            // setter means only the constructors set it.
            this.FechaCreado = DateTime.Today;
        }

        public EstadoProcesoBO()
        {
            this._identificacion = string.Empty;
            this._numeroprocesado = 0;
            // The default total is 1, not 0, so a new instance reads as 0 processed of 1.
            this._numerototalprocesos = 1;
            this._mensaje = string.Empty;
            this.FechaCreado = DateTime.Today;
        }

        //Miembros de IEstadoProceso

        public string Identificacion
        {
            get
            {
                return this._identificacion;
            }
            set
            {
                // The setters only store the new value; none of them raises a change notification,
                // unlike the TablaBO-based classes.
                if(this._identificacion != value)
                {
                    this._identificacion = value;
                }
            }
        }


        public int NumeroProcesado
        {
            get
            {
                return this._numeroprocesado;
            }
            set
            {
                if(this._numeroprocesado != value)
                {
                    this._numeroprocesado = value;
                }
            }
        }

        public int NumeroTotalProcesos
        {
            get
            {
                return this._numerototalprocesos;
            }
            set
            {
                if(this._numerototalprocesos != value)
                {
                    this._numerototalprocesos = value;
                }
            }
        }

        public string Mensaje
        {
            get
            {
                return this._mensaje;
            }
            set
            {
                if(this._mensaje != value)
                {
                    this._mensaje = value;
                }
            }
        }

        public DateTime FechaCreado
        {
            get;
            private set;
        }
    }
}
