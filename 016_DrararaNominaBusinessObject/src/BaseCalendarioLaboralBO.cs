using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Base de los calendarios laborales: el código del calendario y la lista de sus fechas
    /// (turnos, descansos y feriados), con los días del mes en curso que cada tipo de calendario
    /// calcula.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class BaseCalendarioLaboralBO<PK, OBJ, PKF, OBJF, OBJCONF> : ProfitPlusPersistenteBO<PK, OBJ>
        where PK : ProfitPlusPkBaseBO, new()
        where OBJ : BaseCalendarioLaboralBO<PK, OBJ, PKF, OBJF, OBJCONF>, new()
        where PKF : ProfitPlusPkBaseBO, new()
        where OBJF : BaseFechaCalendarioLaboralBO<PKF, OBJF, OBJCONF>, new()
        where OBJCONF : BaseFechaRecurrenteBO, new()
    {
        private string pk_co_calen;
        private List<OBJF> lista_fechas;
        private int mes;
        private int anho;
        private int diasDescanso;
        private decimal diasLaborables;

        protected BaseCalendarioLaboralBO()
        {
        }

        protected BaseCalendarioLaboralBO(PK objPk)
            : base(objPk)
        {
        }

        [DatabaseTableATR.DatabaseColumn("Co_Calen", DatabaseTableATR.ColumnDomain.Char, Size = 8, IsPk = true, CRUD = 15)]
        public string Pk_Co_Calen
        {
            get { return pk_co_calen; }
            set
            {
                if (pk_co_calen != value)
                {
                    pk_co_calen = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Calen"));
                }
            }
        }

        public List<OBJF> Lista_Fechas
        {
            get { return lista_fechas; }
            set { lista_fechas = value; }
        }

        /// <summary>
        /// Mes y año sobre los que se calculan los días asignados.
        /// </summary>
        public int Mes
        {
            get { return mes; }
            set { mes = value; }
        }

        public int Anho
        {
            get { return anho; }
            set { anho = value; }
        }

        public int DiasDescanso
        {
            get { return diasDescanso; }
            set { diasDescanso = value; }
        }

        public decimal DiasLaborables
        {
            get { return diasLaborables; }
            set { diasLaborables = value; }
        }

        public override void ValoresPorDefecto()
        {
            pk_co_calen = string.Empty;
            lista_fechas = new List<OBJF>();
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Agrega la fecha al calendario; sus cambios marcan el calendario como modificado.
        /// </summary>
        public void AgregarFecha(OBJF objFecha)
        {
            objFecha.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
            Lista_Fechas.Add(objFecha);
            OnPropertyChanged(new PropertyChangedEventArgs("Lista_Fechas"));
        }

        /// <summary>
        /// Deja las fechas recién leídas como guardadas y sin cambios, unidas a este calendario.
        /// </summary>
        public void RecorrerListaFechas()
        {
            foreach (OBJF objFecha in Lista_Fechas)
            {
                objFecha.ReiniciarObjetoViejo();
                objFecha.eventRenglonCambio += new EventHandler(EventHandlerOnPropertyChanged);
            }
        }

        /// <summary>
        /// Deja las fechas del calendario como guardadas y sin cambios.
        /// </summary>
        public void ReiniciarObjetoViejoLista()
        {
            if (Lista_Fechas != null)
                foreach (OBJF objFecha in Lista_Fechas)
                    objFecha.ReiniciarObjetoViejo();
        }

        /// <summary>
        /// Un día de descanso del mes en curso que se agrega (bAgregar) deja de ser laborable; uno
        /// que se quita vuelve a serlo. Las fechas de otro mes no cambian los contadores.
        /// </summary>
        protected void CalcularDiasDescansoLaborales(OBJF objFecha, bool bAgregar)
        {
            if (objFecha.Pk_Fecha.Month != Mes || objFecha.Pk_Fecha.Year != Anho)
                return;
            int iCambio = bAgregar ? 1 : -1;
            DiasDescanso += iCambio;
            DiasLaborables -= iCambio;
        }

        /// <summary>
        /// Pasa el código del calendario a cada una de sus fechas.
        /// </summary>
        public virtual void AsignarAListaPkPadre()
        {
            foreach (OBJF objFecha in Lista_Fechas)
            {
                objFecha.Pk_Co_Calen = Pk_Co_Calen;
            }
        }

        public virtual void ObtenerListaFeriados()
        {
        }

        protected virtual void ActualizarListaFeriados(DataTable feriados)
        {
        }

        /// <summary>
        /// Se llama después de quitar un tipo de día a una fecha.
        /// </summary>
        protected virtual void DespuesEliminar(OBJF objActual, GeneralBO.TipoFecha tipoFecha)
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Lista_Fechas"));
        }

        public virtual void CalcularDiasHorasAsignadas(DateTime? fechaIni, DateTime? fechaFin)
        {
        }
    }
}
