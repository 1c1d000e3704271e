/*
 * Holds the primary key of an MPEXTDAT record as one six-character code. Attributes map that code
 * to a different column for each operation: CampoClave1 on create, Co_ExtDat on update and
 * Co_ExtDatOri on delete. On create, the class-level attribute also writes the constant co_extdat
 * into the twelve-character Columna1.
 */
namespace Drarara.BusinessObject
{
    using System;
    using static Drarara.BusinessObject.DatabaseTableATR;
    using Drarara.BusinessObject;

    [
    Serializable,
    DatabaseTableAttribute("MPEXTDAT"),
    DatabaseColumnAttribute("Columna1", ColumnDomain.Char, Size = 12, ValorCtte = "co_extdat", CRUD = Create)
    ]
    public partial class PK_ExtraerDatosBO : ProfitPlusPkBaseBO<PK_ExtraerDatosBO> , IPKExtraerDatosBO
    {
        #region Variables

        /// <summary>
        /// Backing value for Co_ExtDat; it stays null until the property is set or
        /// ValoresPorDefectoPk runs.
        /// </summary>
        string _pk_Co_ExtDat;

        #endregion

        #region Constructores

        public PK_ExtraerDatosBO()
        { }

        /// <summary>
        /// Builds the key object from an existing ExtraerDatosBO through the base constructor.
        /// </summary>
        public PK_ExtraerDatosBO(ExtraerDatosBO objExtraerDatosBO)
            : base(objExtraerDatosBO)
        { }

        #endregion

        #region Metodos

        /// <summary>
        /// A single value serves all three key columns, so create, update and delete all use
        /// whatever code is stored here.
        /// </summary>
        [
        DatabaseColumnAttribute("CampoClave1", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Create),
        DatabaseColumnAttribute("Co_ExtDat", ColumnDomain.Char, Size = 6, IsPk = true,
                                CRUD = Update),
        DatabaseColumnAttribute("Co_ExtDatOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = Delete)
        ]
        public string Co_ExtDat
        {
            get
            {
                return _pk_Co_ExtDat;
            }
            set
            {
                if (_pk_Co_ExtDat != value)
                {
                    _pk_Co_ExtDat = value;
                }
            }
        }

        public override void ValoresPorDefectoPk()
        {
            Co_ExtDat = string.Empty;
        }

        #endregion
    }
}
