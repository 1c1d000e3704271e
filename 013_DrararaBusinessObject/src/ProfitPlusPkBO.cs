using System;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Llave primaria de las tablas maestras: añade la marca de tiempo del registro.
    /// </summary>
    [Serializable]
    public abstract class ProfitPlusPkBO<PK> : ProfitPlusPkBaseBO<PK>
    {
        protected byte[] marca_tiempo;

        public ProfitPlusPkBO()
        {
        }

        public ProfitPlusPkBO(object objObjeto)
            : base(objObjeto)
        {
        }

        [DatabaseColumn("VALIDADOROri", ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = true, CRUD = Update | Delete)]
        public byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set { marca_tiempo = value; }
        }
    }
}
