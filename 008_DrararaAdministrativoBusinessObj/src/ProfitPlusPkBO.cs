using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// Clave primaria de una tabla; añade la marca de tiempo del registro, que viaja con la clave
    /// para el control de concurrencia.
    /// </summary>
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class ProfitPlusPkBO<PK> : ProfitPlusPkBaseBO
        where PK : ProfitPlusPkBaseBO
    {
        private byte[] marca_tiempo;

        public ProfitPlusPkBO()
        {
        }

        public ProfitPlusPkBO(object objObjeto)
            : base(objObjeto)
        {
        }

        [DatabaseColumn("validadorOri", ColumnDomain.TimeStamp, GetObjectOld = true, CRUD = (int)CRUD.Delete)]
        public byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set { if (marca_tiempo != value) marca_tiempo = value; }
        }
    }
}
