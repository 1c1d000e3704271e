/*
 * Primary-key object for the SCUBICA table, keyed by one location code plus a timestamp in
 * Marca_Tiempo. The parameterless constructor and ValoresPorDefectoPk set the same defaults, and
 * the object constructor hands its argument to the base class. The key property carries three
 * column attributes, one per operation.
 */
using System;
using Drarara.BusinessObject;

namespace Drarara.BusinessObject
{
    [DatabaseTableATR.DatabaseTableAttribute("SCUBICA")]
    [DatabaseTableATR.DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, CRUD = DatabaseTableATR.Create, ValorCtte = "co_ubic")]
    [Serializable()]
    public partial class PK_UbicacionActivoFijoBO : ProfitPlusPkBO<PK_UbicacionActivoFijoBO>, IPKUbicacionActivoFijoBO
    {
        #region instance attribute
        
        /// <summary>
        /// Backing field of Pk_Co_Ubic, the only key value this class declares.
        /// </summary>
        protected string pk_co_ubic;

        #endregion

        /// <summary>
        /// Constructor sin argumentos
        /// </summary>
        public PK_UbicacionActivoFijoBO()
        {
            Pk_Co_Ubic = String.Empty;
            // An eight-byte, all-zero array is the default timestamp.
            Marca_Tiempo = new byte[8];
        }
        /// <summary>
        /// Constructor que asigna los valores de la propiedad del objecto principal
        /// Aqui deben pasar solo los campos pk.
        /// </summary>
        public PK_UbicacionActivoFijoBO(object objUbicacionActivoFijoBO): base(objUbicacionActivoFijoBO)
        {
        }
        /// <summary>
        /// Asigna los valores por defectos a las propiedades PK
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Keep these defaults identical to the parameterless constructor so a reset key
            // matches a new one.
            Pk_Co_Ubic = String.Empty;
            Marca_Tiempo = new byte[8];
        }
        #region propiedades Pk
        /// <summary>
        /// Read maps to CO_UBIC as Char(6), create to CampoClave1 as VarChar(20), and update to
        /// CO_UBICOri as Char(6).
        /// </summary>
        [DatabaseTableATR.DatabaseColumnAttribute("CO_UBIC", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = DatabaseTableATR.Read)]
        [DatabaseTableATR.DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = DatabaseTableATR.Create)]
        [DatabaseTableATR.DatabaseColumnAttribute("CO_UBICOri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = DatabaseTableATR.Update)]	
        public string Pk_Co_Ubic
        {
            get
            {
                return pk_co_ubic;
            }
            set
            {
                pk_co_ubic = value;
            }
        }
        #endregion
    }
}
