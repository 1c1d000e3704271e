/*
 * Key object for table SATIPOCLIENTE, identified by a client type code of up to 6 characters.
 * Neither constructor sets the code itself; the full-object one only hands its argument to the
 * base constructor. The code maps to CampoClave1 for navigation, Tip_Cli for search and Tip_CliOri
 * for update.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("SATIPOCLIENTE")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "tip_cli")]
    public class PKTiposClienteBO : PKManejaConcurrenciaBO, IPKTiposClienteBO
    {
        private string _pk_Tip_Cli;

        public PKTiposClienteBO()
        {
        }

        public PKTiposClienteBO(ITiposClienteBO objTiposClienteBO) : base(objTiposClienteBO)
        {
        }


        [DatabaseColumn("CampoClave1", ColumnDomain.String, IsPk = true, CRUD = Navegar, Size = 6)]
        [DatabaseColumn("Tip_Cli", ColumnDomain.String, IsPk = true, CRUD = Buscar, Size = 6)]
        [DatabaseColumn("Tip_CliOri", ColumnDomain.String, IsPk = true, CRUD = Actualizar, Size = 6)]
        public string Pk_Tip_Cli
        {
            get { return _pk_Tip_Cli; }
            set
            {
                // Assigns only on change and raises no change event.
                if (_pk_Tip_Cli != value)
                {
                    _pk_Tip_Cli = value;
                }
            }
        }
    }
}
