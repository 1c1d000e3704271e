/*
 * Describes the composite primary key of the MPMAPA table, a map code plus a product, built on a
 * generic key base class. Column attributes give each key property a different column per
 * operation: one for insert, an "Ori" column for update, and one for select. A key is filled from
 * defaults or from a MapaBO handed to the base constructor.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Drarara.Nomina.BusinessObject
{
    using System;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;

    using Drarara.BusinessObject;

    /// <summary>
    /// Class that represents the primary key of the table MAPAs
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("MPMAPA")]
    [DatabaseColumn("Columna1", ColumnDomain.VarChar, Size = 20, CRUD = (int)CRUD.Insert, ValorCtte = "co_mapa")]
    public class PK_MapaBO : ProfitPlusPkBO<PK_MapaBO>, IPKMapaBO
    {
        protected string pk_co_mapa;
        protected string pk_producto;

        public PK_MapaBO() { }

        /// <summary>
        /// Resets the key to an empty map code, the product "NOMI" and a new 8-byte Marca_Tiempo
        /// array.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Mapa = string.Empty;
            // Writes the field directly instead of going through the Pk_Producto setter.
            pk_producto = "NOMI";
            Marca_Tiempo = new byte[8];
        }

        /// <summary>
        /// Key values come from the given MapaBO through the base constructor; nothing is set here.
        /// </summary>
        public PK_MapaBO(MapaBO objMapaBO) : base(objMapaBO)
        {
        }

        [DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, CRUD = (int)CRUD.Insert, IsPk = true)]
        [DatabaseColumn("CO_MAPAOri", ColumnDomain.Char, Size = 6, CRUD = (int)CRUD.Update, IsPk = true)]
        [DatabaseColumn("CO_MAPA", ColumnDomain.Char, Size = 6, CRUD = (int)CRUD.Select, IsPk = true)]
        public string Pk_Co_Mapa
        {
            get
            {
                return this.pk_co_mapa;
            }
            // Assigns only when the value differs, which leaves the same result either way.
            set
            {
                if (this.pk_co_mapa != value)
                    this.pk_co_mapa = value;
            }
        }

        [DatabaseColumn("PRODUCTOOri", ColumnDomain.Char, Size = 6, CRUD = (int)CRUD.Update, IsPk = true)]
        [DatabaseColumn("Producto", ColumnDomain.Char, Size = 6, CRUD = (int)CRUD.Insert, IsPk = true)]
        [DatabaseColumn("PRODUCTO", ColumnDomain.Char, Size = 6, CRUD = (int)CRUD.Select, IsPk = true)]
        public string Pk_Producto
        {
            get
            {
                return this.pk_producto;
            }
            set
            {
                if (this.pk_producto != value)
                    this.pk_producto = value;
            }
        }
    }
}
