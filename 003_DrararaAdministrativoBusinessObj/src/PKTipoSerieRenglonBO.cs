/*
 * Holds the Co_Tipo_Serie key part of a row on top of PKRenlgonBO. It can be built empty or from
 * an ITipoSerieRenglonBO, whose handling is left to the base constructor.
 */
using System;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;

using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    public class PKTipoSerieRenglonBO : 
        PKRenlgonBO,
        IPKTipoSerieRenglonBO 
    {
        #region Declaracion de Variables
        string _pk_Co_Tipo_Serie;
        #endregion
        #region Implementacion del Constructor
        public PKTipoSerieRenglonBO()
        {
        }
        #endregion
        #region Constructor que recibe un ITipoSerieRenglonBO
        public PKTipoSerieRenglonBO(ITipoSerieRenglonBO objTipoSerieRenglonBO)
            : base(objTipoSerieRenglonBO)
        {
        }
        #endregion
        #region Implementacion de Propiedades

        /// <summary>
        /// Only the Co_Tipo_SerieOri column name is mapped here, with IsPk set and CRUD = 8, and
        /// this class declares no DatabaseTable attribute.
        /// </summary>
        [DatabaseColumn("Co_Tipo_SerieOri", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = 8)]
        public string Pk_Co_Tipo_Serie
        {
            get { return _pk_Co_Tipo_Serie; }
            set
            {
                if (_pk_Co_Tipo_Serie != value)
                {
                    _pk_Co_Tipo_Serie = value;
                }
            }
        }
        #endregion

    }
}
