using System;
using System.ComponentModel;
using System.Runtime.Remoting.Metadata;
using static Drarara.BusinessObject.DatabaseTableATR;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// Base de los renglones de documento: número de renglón dentro de la llave del padre, marcas
    /// de revisado y transferido, y la validación que cada renglón implementa.
    /// </summary>
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class RenglonesBO<PK, OBJ> : ProfitPlusPersistenteBO<PK, OBJ>
        where PK : ProfitPlusPkBaseBO<PK>, new()
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
    {
        protected int pk_reng_num;
        private char revisado;
        private char trasnfe;
        private bool actualizado = false;

        public RenglonesBO()
        {
        }

        public RenglonesBO(PK objPk)
            : base(objPk)
        {
        }

        [DatabaseColumnAttribute("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = Update | Delete)]
        [DatabaseColumnAttribute("RENG_NUM", ColumnDomain.Integer, IsPk = true, CRUD = Create | Read | Update)]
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

        [DatabaseColumnAttribute("REVISADO", ColumnDomain.Char, Nullable = true)]
        public char Revisado
        {
            get { return revisado; }
            set
            {
                if (revisado != value)
                {
                    revisado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Revisado"));
                }
            }
        }

        [DatabaseColumnAttribute("TRASNFE", ColumnDomain.Char, Nullable = true)]
        public char Trasnfe
        {
            get { return trasnfe; }
            set
            {
                if (trasnfe != value)
                {
                    trasnfe = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Trasnfe"));
                }
            }
        }

        /// <summary>
        /// Marca de proceso, no se persiste.
        /// </summary>
        public bool Actualizado
        {
            get { return actualizado; }
            set { actualizado = value; }
        }

        /// <summary>
        /// Cada renglón valida sus datos contra el objeto padre.
        /// </summary>
        public abstract void RenglonValido(object ObjPadre, int iOriComprobante);

        public override void ValoresPorDefecto()
        {
            pk_reng_num = 0;
            base.ValoresPorDefecto();
        }

        /// <summary>
        /// Aquí solo se asigna el número de renglón; los renglones copian además la llave del padre.
        /// </summary>
        public virtual void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            Pk_Reng_Num = iRengNum;
        }
    }
}
