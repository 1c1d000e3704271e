using System;
using Drarara.Base.DefinicionBO;

namespace Drarara.Base.BusinessObjects
{
    /// <summary>
    /// Adding lines to either set: events wired on each line, and line numbers kept consecutive.
    /// </summary>
    public abstract partial class TablaArboldeRenglonesBO<OBJRGL1, IOBJRGL1, OBJRGL2, IOBJRGL2>
    {
        public virtual void AgregarListaRenglones(int iPos, IOBJRGL1 renglon)
        {
            ArmarEventosAlAgregarListaRenglones(renglon, true);
            Renglones1.AgregarRenglon(iPos, renglon);
            ReasignarNumerosARenglones();
            Renglones1.ListaCambio = true;
        }

        public virtual void AgregarListaRenglones(int iPos, IOBJRGL2 renglon)
        {
            ArmarEventosAlAgregarListaRenglones(renglon, true);
            Renglones2.AgregarRenglon(iPos, renglon);
            ReasignarNumerosARenglones();
            Renglones2.ListaCambio = true;
        }

        /// <summary>
        /// A change reported by the line marks its list as changed; overrides add the line to the
        /// totals when calcular is true.
        /// </summary>
        protected virtual void ArmarEventosAlAgregarListaRenglones(IOBJRGL1 objeto, bool calcular)
        {
            objeto.EventRenglonCambio += RenglonesBO1CambiosPropertyChanged;
        }

        protected virtual void ArmarEventosAlAgregarListaRenglones(IOBJRGL2 objeto, bool calcular)
        {
            objeto.EventRenglonCambio += RenglonesBO2CambiosPropertyChanged;
        }

        /// <summary>
        /// Numbers the active lines of each set 1, 2, 3... in list order.
        /// </summary>
        public void ReasignarNumerosARenglones()
        {
            for (int i = 0; i < Renglones1.Lista.Count; i++)
            {
                Renglones1.Lista[i].Pk_Reng_Num = i + 1;
            }
            for (int i = 0; i < Renglones2.Lista.Count; i++)
            {
                Renglones2.Lista[i].Pk_Reng_Num = i + 1;
            }
        }
    }
}
