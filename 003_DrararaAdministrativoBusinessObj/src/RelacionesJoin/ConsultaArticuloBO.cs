/*
 * Extends the article object with a unit code and unit description, both plain fields without
 * column attributes or change notification.
 */
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO.RelacionesJoin;

namespace Drarara.Administrativo.BusinessObjects.RelacionesJoin
{
    public class ConsultaArticuloBO : ArticuloBO, IConsultaArticuloBO
    {
    	#region Campos NO-PK
        private string _pK_Co_Uni;
        private string _des_Uni;
        #endregion

	#region Campos WS
        public string Pk_Co_Uni { get { return _pK_Co_Uni; } set { _pK_Co_Uni = value; } } 
        public string Des_Uni { get { return _des_Uni; } set { _des_Uni = value; } } 
        #endregion

    }
}
