/*
 * Key-only object for a supplier in SAPROVEEDOR; it holds the single code Pk_Co_Prov and maps it
 * to three columns with different CRUD values.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Administrativo.DefinicionBO;
    using System;
    using System.Data;

    [DatabaseTable("SAPROVEEDOR"), Navegacion("Columna1", SqlDbType.VarChar, "co_prov"), Serializable]
    public class PKProveedorBO : PKManejaConcurrenciaBO, IPKProveedorBO, IPKManejaConcurrenciaBO, IPKPersistenteBO, IPKBaseBO
    {
        protected string _pk_Co_Prov;

        public PKProveedorBO()
        {
        }

        /// <summary>
        /// Passes the full object to the base constructor; nothing in this class copies the code
        /// into Pk_Co_Prov.
        /// </summary>
        public PKProveedorBO(IProveedorBO objProveedorBO) : base(objProveedorBO)
        {
        }

        [DatabaseColumn("Co_Prov", ColumnDomain.String, IsPk=true, Size=0x10, CRUD=2), DatabaseColumn("CampoClave1", ColumnDomain.String, IsPk=true, Size=0x10, CRUD=0x20), DatabaseColumn("Co_ProvOri", ColumnDomain.String, IsPk=true, Size=0x10, CRUD=4)]
        public string Pk_Co_Prov
        {
            get
            {
                return this._pk_Co_Prov;
            }
            set
            {
                // Plain assignment behind an inequality check; no change event is raised.
                if (this._pk_Co_Prov != value)
                {
                    this._pk_Co_Prov = value;
                }
            }
        }
    }
}
