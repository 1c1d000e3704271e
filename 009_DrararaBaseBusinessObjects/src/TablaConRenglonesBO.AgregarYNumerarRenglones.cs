using System;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Adding lines: events wired on each line, and line numbers kept consecutive.
    /// </summary>
    public abstract partial class TablaConRenglonesBO<TObjRgl, TObjRgli>
    {
        /// <summary>
        /// Inserts the line at iPos (an append when iPos is the count), renumbers the lines and
        /// marks the list as changed; calcular is true, so overrides add the line to the totals.
        /// </summary>
        public virtual void AgregarListaRenglones(int iPos, TObjRgli renglon)
        {
            ArmarEventosAlAgregarListaRenglones(renglon, true);
            Renglones.AgregarRenglon(iPos, renglon);
            ReasignarNumerosARenglones();
            Renglones.ListaCambio = true;
        }

        /// <summary>
        /// A change reported by the line marks the list as changed. Overrides wire their own
        /// events and, when calcular is true, add the line to the document totals.
        /// </summary>
        protected virtual void ArmarEventosAlAgregarListaRenglones(TObjRgli objeto, bool calcular)
        {
            objeto.EventRenglonCambio += MarcarListaCambio;
        }

        /// <summary>
        /// Numbers the active lines 1, 2, 3... in list order.
        /// </summary>
        public void ReasignarNumerosARenglones()
        {
            for (int i = 0; i < Renglones.Lista.Count; i++)
            {
                Renglones.Lista[i].Pk_Reng_Num = i + 1;
            }
        }
    }
}
