/*
 * Serves as an abstract generic base for persisted detail rows keyed by a row number, adding that
 * number and audit fields to ProfitPlusPersistenteBO. The row number is mapped twice: once as the
 * current RENG_NUM key and once as RENG_NUMOri, flagged GetObjectOld. Only Pk_Reng_Num, Revisado
 * and Trasnfe raise PropertyChanged when they change. Subclasses supply RenglonValido and may
 * override AsignarPkPadre to use the parent key.
 */
using System;
using System.ComponentModel;
using System.Runtime.Remoting.Metadata;
using Drarara.Exceptions.Business;
using Drarara.Exceptions.Data;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObject
{
    [Serializable()]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public abstract class RenglonesBO<PK, OBJ> : ProfitPlusPersistenteBO<PK, OBJ>
        where PK : ProfitPlusPkBaseBO, new()
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new()
    {
        // campos db con sus propiedades:

        [DatabaseColumnAttribute("RENG_NUMOri", ColumnDomain.Integer, IsPk = true, GetObjectOld = true, CRUD = 4)]
        [DatabaseColumnAttribute("RENG_NUM", ColumnDomain.Integer, IsPk = true, CRUD = 7)]
        public virtual int Pk_Reng_Num
        {
            get
            {
                return pk_reng_num;
            }
            set
            {
                // PropertyChanged fires only when the number actually differs, so assigning the
                // same value raises nothing.
                if (pk_reng_num != value)
                {
                    pk_reng_num = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Reng_Num"));
                }
            }
        }

        /// <summary>
        /// The user and date audit fields raise no change notification, unlike the row number and
        /// the two flags.
        /// </summary>
        [DatabaseColumnAttribute("CO_US_IN", ColumnDomain.Char, Size = 6, CRUD = 3)]
        public string Co_Us_In
        {
            get
            {
                return co_us_in;
            }
            set
            {
                if (co_us_in != value)
                {
                    co_us_in = value;
                }
            }
        }

        [DatabaseColumnAttribute("CO_US_MO", ColumnDomain.Char, Size = 6, CRUD = 6)]
        public string Co_Us_Mo
        {
            get
            {
                return co_us_mo;
            }
            set
            {
                if (co_us_mo != value)
                {
                    co_us_mo = value;
                }
            }
        }

        [DatabaseColumnAttribute("FE_US_IN", ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fe_Us_In
        {
            get
            {
                return fe_us_in;
            }
            set
            {
                if (fe_us_in != value)
                {
                    fe_us_in = value;
                }
            }
        }

        [DatabaseColumnAttribute("FE_US_MO", ColumnDomain.DateTime, CRUD = 2)]
        public DateTime Fe_Us_Mo
        {
            get
            {
                return fe_us_mo;
            }
            set
            {
                if (fe_us_mo != value)
                {
                    fe_us_mo = value;
                }
            }
        }

        /// <summary>
        /// A nullable single-character flag that holds the char default '\0' until it is assigned.
        /// </summary>
        [DatabaseColumnAttribute("REVISADO", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Revisado
        {
            get
            {
                return revisado;
            }
            set
            {
                if (revisado != value)
                {
                    revisado = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Revisado"));
                }
            }
        }


        [DatabaseColumnAttribute("TRASNFE", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Trasnfe
        {
            get
            {
                return trasnfe;
            }
            set
            {
                if (trasnfe != value)
                {
                    trasnfe = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Trasnfe"));
                }
            }
        }


        // campos non persistentes con sus propiedades:


        public EventHandler eventRenglonCambio;
        /// <summary>
        /// Passes the property arguments as the sender and null as the EventArgs, so handlers read
        /// the PropertyChangedEventArgs from their first parameter. The delegate is invoked
        /// directly, so a handler must be attached before this is called.
        /// </summary>
        public void RenglonCambio(PropertyChangedEventArgs pro)
        {
            eventRenglonCambio(pro, null);
        }

        /// <summary>
        /// Each concrete row type supplies its own check, given the parent object and
        /// iOriComprobante.
        /// </summary>
        public abstract void RenglonValido(object ObjPadre, int iOriComprobante);

        /// <summary>
        /// Not mapped to any column; it starts as false.
        /// </summary>
        public bool Actualizado
        {
            get
            {
                return actualizado;
            }
            set
            {
                if (actualizado != value)
                {
                    actualizado = value;
                }
            }
        }

        // constructores

        public RenglonesBO()
        {
        }

        public RenglonesBO(PK objPk)
            : base(objPk)
        {
        }

        public override void ValoresPorDefecto()
        {
            // The field is set directly so that no PropertyChanged is raised, and this happens
            // before the base defaults run.
            pk_reng_num = 0;
            base.ValoresPorDefecto();
        }

        // otros metodos

        public virtual void AsignarPkPadre(object ObjPkPadre, int iRengNum)
        {
            // The base version ignores the parent key and only sets the row number, raising
            // PropertyChanged if the number changes.
            Pk_Reng_Num = iRengNum;
        }

        private char revisado;
        private char trasnfe;
        private string co_us_in;
        private DateTime fe_us_in;
        private string co_us_mo;
        private DateTime fe_us_mo;
        /// <summary>
        /// Protected, so subclasses can set the row number without raising PropertyChanged.
        /// </summary>
        protected int pk_reng_num;
        private bool actualizado = false;
    }
}
