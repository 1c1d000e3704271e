using System;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Base de los renglones de un documento: el número de renglón se suma a la clave del padre.
    /// Cada renglón avisa sus cambios al documento por eventRenglonCambio.
    /// </summary>
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class RenglonesBO<PK, OBJ> : ProfitPlusPersistenteBO<PK, OBJ>
        where PK : ProfitPlusPkBaseBO, new()
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
    {
        protected int pk_reng_num;
        private bool actualizado = false;

        public RenglonesBO()
        {
        }

        public RenglonesBO(PK objPk)
            : base(objPk)
        {
        }

        [DatabaseColumn("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        [DatabaseColumn("RENG_NUM", ColumnDomain.Integer, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Select | CRUD.Update))]
        public virtual int Pk_Reng_Num
        {
            get { return pk_reng_num; }
            set
            {
                if (pk_reng_num != value)
                {
                    pk_reng_num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Reng_Num"));
                }
            }
        }

        public bool Actualizado
        {
            get { return actualizado; }
            set { actualizado = value; }
        }

        /// <summary>
        /// Avisa al documento el cambio de un renglón; el manejador recibe los argumentos del
        /// cambio como emisor.
        /// </summary>
        public void RenglonCambio(PropertyChangedEventArgs pro)
        {
            if (eventRenglonCambio != null)
                eventRenglonCambio(pro, null);
        }

        public abstract void RenglonValido(object ObjPadre, int iOriComprobante);

        public override void ValoresPorDefecto()
        {
            pk_reng_num = 0;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Asigna el número de renglón; cada renglón copia además la clave del padre.
        /// </summary>
        public virtual void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            Pk_Reng_Num = iRengNum;
        }
    }
}
