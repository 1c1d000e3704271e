/*
 * Key object for a line of an entry/exit adjustment, built from a full line object through the
 * base constructor; it adds the adjustment number, mapped only as Ajue_NumOri for deletes.
 */
using System;
using System.Linq;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    public class PKAjusteEntradaSalidaRenglonBO : PKRenlgonBO, IPKAjusteEntradaSalidaRenglonBO
    {
        private string _pk_Ajue_Num;
        public PKAjusteEntradaSalidaRenglonBO()
        {

        }

        public PKAjusteEntradaSalidaRenglonBO(IAjusteEntradaSalidaRenglonBO objAjusteEntradaSalidaRenglonBO)
            : base(objAjusteEntradaSalidaRenglonBO)
        {
        }

        [DatabaseColumnAttribute("Ajue_NumOri", ColumnDomain.String, IsPk = true, Size = 20, CRUD = Eliminar)]
        public string Pk_Ajue_Num
        {
            get { return _pk_Ajue_Num; }
            // Assigns only when the value differs and raises no change event.
            set { if (_pk_Ajue_Num != value) _pk_Ajue_Num = value; }
        }
    }

}
