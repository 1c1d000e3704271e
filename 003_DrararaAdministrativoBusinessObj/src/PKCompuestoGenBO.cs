/*
 * Key object for table saArtCompuestoGen, identified by a number of up to 20 characters and
 * navigated through CampoClave1. The default constructor starts the number empty. The full-object
 * constructor hands the object to the base constructor and then copies Pk_Gene_Num through the
 * setter.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saArtCompuestoGen")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "gene_num")]
    public class PKCompuestoGenBO : PKManejaConcurrenciaBO, IPKCompuestoGenBO
    {
        private string _pk_Gene_Num;

        public PKCompuestoGenBO()
        {
            Pk_Gene_Num = string.Empty;
        }

        public PKCompuestoGenBO(ICompuestoGenBO objCompuestoGenBO)
            : base(objCompuestoGenBO)
        {
            // Runs after the base constructor, so this value is the one the key ends up with.
            Pk_Gene_Num = objCompuestoGenBO.Pk_Gene_Num;
        }
        /// <summary>
        /// Gene_Num is read, also for line searches; the old number goes in the WHERE
        /// clause through Gene_NumCOri.
        /// </summary>
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.String, CRUD = Navegar, IsPk = true, Size = 20)]
        [DatabaseColumnAttribute("Gene_NumCOri", ColumnDomain.String, CRUD = Actualizar, IsPk = true, Size = 20)]
        [DatabaseColumnAttribute("Gene_Num", ColumnDomain.String, CRUD = Buscar | BuscarRenglones, IsPk = true, Size = 20)]
        public string Pk_Gene_Num
        {
            get { return _pk_Gene_Num; }
            // Assigns only when the value differs; no change event is raised.
            set { if (_pk_Gene_Num != value) _pk_Gene_Num = value; }
        }
    }
}
