using System;

using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Base.BusinessObjects
{
    [Serializable()]
    
    public class PKUnidadTributaria : PKPersistenteBO, IPKUnidadTributariaBO
    {
        /// <summary>
        /// Tax unit key is a date. Co_Fec goes on insert and read, CampoClave1 on delete and
        /// navigation (the column PKUnidadTributariaBO's Navegacion names), Co_FecOri on update.
        /// </summary>
        private DateTime pk_co_fec;

        /// <summary>
        /// Constructor vacío de la clase
        /// </summary>
        public PKUnidadTributaria()
            : base()
        { 
            // Only the date part is kept.
            this.Pk_Co_Fec = DateTime.Today;

            // The result is discarded, so this call has no effect. In a format string, "mm" means
            // minutes, not month.
            this.Pk_Co_Fec.ToString("dd/mm/yyyy");
        }

        /// <summary>
        /// Constructor con parámetros, rellena la primary key de la Unidad Tributaria
        /// </summary>
        /// <param name="objAlmacenBO"></param>
        public PKUnidadTributaria(IUnidadTributariaBO objAlmacenBO)
            : base (objAlmacenBO)
        { 
                
        }

        /// <summary>
        /// Fecha de la Unidad Tributaria
        /// </summary>
        [DatabaseColumnAttribute("Co_Fec", ColumnDomain.DateTime, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        [DatabaseColumnAttribute("CampoClave1", ColumnDomain.DateTime, IsPk = true, CRUD = (int)CRUD.Delete | Navegar)]
        [DatabaseColumnAttribute("Co_FecOri", ColumnDomain.DateTime, IsPk = true, CRUD = (int)CRUD.Update)]
        public DateTime Pk_Co_Fec
        {
            get
            {
                return this.pk_co_fec;
            }
            set
            {
                if(this.pk_co_fec != value)
                {
                    this.pk_co_fec = value;
                }
            }
        }
    }
}
