/*
 * Holds the primary key of a saCondicionPago row, the Co_Cond code, in a PKManejaConcurrenciaBO
 * subclass. It can be built empty or from an ICondicionPagoBO, and handling of that object is left
 * to the base constructor.
 */
using System;
using System.Data;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_cond")]
    [DatabaseTable("saCondicionPago")]
    public class PKCondicionPagoBO : PKManejaConcurrenciaBO,
        IPKCondicionPagoBO
    {
        #region Declaracion de Variables
        /// <summary>
        /// Neither constructor in this class assigns this field.
        /// </summary>
        string _pk_Co_Cond;
        #endregion
        #region Implementacion del Constructor
        public PKCondicionPagoBO()
        {
        }
        #endregion
        #region Constructor que recibe un TipoDocFactura
        public PKCondicionPagoBO(ICondicionPagoBO objCondicionPagoBO)
            : base(objCondicionPagoBO)
        {
        }
        #endregion
        #region Implementacion de Propiedades
        /// <summary>
        /// One key property is mapped to three column names, CampoClave1, Co_Cond and Co_CondOri,
        /// and each carries a different CRUD value.
        /// </summary>
        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 32)]
        [DatabaseColumn("Co_Cond", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 2)]
        [DatabaseColumn("Co_CondOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 4)]
        public string Pk_Co_Cond
        {
            get { return _pk_Co_Cond; }
            set
            {
                // Unlike the entity classes, this setter raises no change notification, and the
                // comparison only skips an identical assignment.
                if (_pk_Co_Cond != value)
                {
                    _pk_Co_Cond = value;
                }
            }
        }
        #endregion
    }
}
