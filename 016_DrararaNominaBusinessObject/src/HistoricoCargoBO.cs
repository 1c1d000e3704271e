/*
 * A BaseBO tied by its DatabaseTable attribute to snemple_novedad, holding two code strings, two
 * dates and a user string. The constructor gives the strings String.Empty and the dates
 * DateTime.Today, so right after construction no property reads as null. Each setter stores the
 * value and calls OnPropertyChanged with its own property name only when the value differs, so
 * assigning the current value again raises nothing.
 */
using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [DatabaseTable("snemple_novedad")]
    public class HistoricoCargoBO : BaseBO
    {

        private String _co_cargo;
        private String _des_cargo;
        private DateTime _fecha_desde;
        private DateTime _fecha_actualizado;
        private String _usuario;

        public HistoricoCargoBO()
        {
            this._co_cargo = String.Empty;
            this._des_cargo = String.Empty;
            // DateTime.Today is the local date at midnight, so the time part starts at zero.
            this._fecha_desde = DateTime.Today;
           this._fecha_actualizado= DateTime.Today;
           this._usuario = String.Empty;
        }

        public String Co_Cargo
        {
            get
            {
                return this._co_cargo;
            }
            set
            {
                // String != compares contents ordinally, so a value differing only in case, such
                // as "A1" against "a1", counts as a change and raises the event.
                if(this._co_cargo != value)
                {
                    this._co_cargo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cargo"));
                }
            }
        }

        public String Des_Cargo
        {
            get
            {
                return this._des_cargo;
            }
            set
            {
                if(this._des_cargo != value)
                {
                    this._des_cargo = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Des_Cargo"));

                }

            }

        }

        public DateTime Fecha_Desde
        {
            get
            {
                return this._fecha_desde;
            }
            set
            {
                // DateTime equality compares ticks alone, so two values with the same time but a
                // different Kind count as equal and raise no event.
                if (this._fecha_desde == value) return;
                this._fecha_desde = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Desde"));
            }

        }

        public DateTime Fecha_Actualizado
        {
            get
            {
                return this._fecha_actualizado;
            }
            set
            {
                if(this._fecha_actualizado == value) return;
                this._fecha_actualizado = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Fecha_Actualizado"));
            }
        }

           
        public String Usuario 
        {
            get
            {
                return this._usuario;
            }
            set
            {
                if(this._usuario == value) return;
                this._usuario = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Usuario"));
            }
        } 
    }
}
