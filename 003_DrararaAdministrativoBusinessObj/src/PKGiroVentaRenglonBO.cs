using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Instancias de esta clase definen la llave primaria de los giro de Venta
    /// </summary>
    [Serializable]
    public class PKGiroVentaRenglonBO : PKRenlgonBO, IPKGiroVentaRenglonBO
    {
        /// <summary>
        /// Holds the original business-line code, bound only to Co_GiroOri with CRUD 8.
        /// </summary>
        private String _pk_Co_Giro;

        /// <summary>
        /// Inicializa con valores por defecto una instancia de la clase <see cref="PKGiroVentaRenglonBO" />.
        /// </summary>
        public PKGiroVentaRenglonBO()
        { }


        /// <summary>
        /// Inicializa con valores por defecto una instancia de la clase <see cref="PKGiroVentaRenglonBO" />.
        /// </summary>
        /// <param name="objGiroVentaRenglonBO">objeto GiroBO</param>
        public PKGiroVentaRenglonBO(IGiroVentaRenglonBO objGiroVentaRenglonBO)
            : base((IRenglonesBO)objGiroVentaRenglonBO)
        { }

        /// <summary>
        /// Size 20 limits the code that the column can hold.
        /// </summary>
        [DatabaseColumnAttribute("Co_GiroOri", dataType: Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 20, IsPk = true, CRUD = 8)]
        public String Pk_Co_Giro
        {
            get { return _pk_Co_Giro; }
            set
            {
                // Only assigns the value; no change notification is raised.
                if (_pk_Co_Giro != value)
                    _pk_Co_Giro = value;
            }
        }

    }//Fin de la clase PKGiroVentaRenglonBO
}//Fin del Namespace Drarara.Administrativo.BusinessObject
