/*
 * Represents a contract whose preceding contracts are kept as rows. The header holds only the
 * co_cont key, and the TablaConRenglonesBO base keeps the ContratoPrecedenciaRenglonBO rows. When
 * a row is added to the list, its change event is wired to this object's own change handler, so
 * editing a row is reported as a change to the document.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Contratos que preceden a un contrato: cada precedencia es un renglón.
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTable("SNCONT_PREC")]
    public class ContratoPrecedenciaBO : TablaConRenglonesBO<PK_ContratoPrecedenciaBO, ContratoPrecedenciaBO, PK_ContratoPrecedenciaRenglonBO, ContratoPrecedenciaRenglonBO>, IPKContratoPrecedenciaBO
    {
        private string pk_co_cont;

        public ContratoPrecedenciaBO()
        {
        }

        public ContratoPrecedenciaBO(PK_ContratoPrecedenciaBO objPk)
            : base(objPk)
        {
        }

        /// <summary>
        /// co_cont also carries the BuscarRenglones flag, so the key takes part in reading the
        /// rows. The co_contOri mapping, flagged GetObjectOld, sends the key a second time, but
        /// only for Update and Delete.
        /// </summary>
        [DatabaseColumn("co_cont", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update) | DatabaseTableATR.BuscarRenglones)]
        [DatabaseColumn("co_contOri", ColumnDomain.Char, Size = 12, IsPk = true, GetObjectOld = true, CRUD = (int)(CRUD.Update | CRUD.Delete))]
        public string Pk_Co_Cont
        {
            get { return pk_co_cont; }
            set
            {
                // PropertyChanged fires only on a real change, so assigning the same code again
                // notifies nothing.
                if (pk_co_cont != value)
                {
                    pk_co_cont = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Cont"));
                }
            }
        }

        public override void ValoresPorDefecto()
        {
            // The field is written directly, so the reset raises no PropertyChanged.
            pk_co_cont = string.Empty;
            base.ValoresPorDefecto();
        }

        public override PK_ContratoPrecedenciaBO ObtenerPk()
        {
            // Builds a PK_ContratoPrecedenciaBO from this instance.
            return new PK_ContratoPrecedenciaBO(this);
        }

        public override void ArmarEventosAlAgregar_ListaRenglones(ContratoPrecedenciaRenglonBO objeto, bool bSumaMonto)
        {
            // Each call adds one more subscription, so a row passed in twice raises the parent's
            // handler twice for every change.
            objeto.eventRenglonCambio += new EventHandler(this.EventHandlerOnPropertyChanged);
        }
    }
}
