/*
 * RegistroValoresBO models one row of table SNREN_TA, addressed by the pair Pk_Co_Tabla and
 * Pk_Reng_Num, and persists through the ProfitPlusPersistenteBO base. Besides the key it carries
 * integer bounds (Desde_N, Hasta_N), date bounds (Desde_F, Hasta_F) and three value columns,
 * Valor_N, Valor_C and Valor_F, all declared non-nullable. Every setter stores the value and
 * raises PropertyChanged only when it differs from the stored one, so repeated assignments produce
 * no events for bound listeners.
 */
#region using

using System;
using System.ComponentModel;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Drarara.BusinessObject;
using Drarara.Nomina.BusinessObject;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Drarara.Nomina.Exceptions;
#endregion using

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// Business Object del Objeto RegistroValores
    /// </summary>
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    [DatabaseTableAttribute("SNREN_TA")]
    public class RegistroValoresBO : ProfitPlusPersistenteBO<PK_RegistroValoresBO, RegistroValoresBO>, IPKRegistroValoresBO
    {
        #region Atributos
        /// <summary>
        /// Until set, the int fields start at 0, the DateTime fields at DateTime.MinValue, and the
        /// strings and the byte array at null.
        /// </summary>
        private int pk_co_tabla;
        private int pk_reng_num;
        public byte[] marca_tiempo;
        private int desde_n;
        private int hasta_n;
        private DateTime desde_f;
        private DateTime hasta_f;
        private decimal valor_n;
        private string valor_c;
        private string valor_f;
        #endregion 

        #region Constructores
        public RegistroValoresBO()
            : base()
        { }

        public RegistroValoresBO(PK_RegistroValoresBO objPk_RegistroValores)
            : base(objPk_RegistroValores)
        { }
        #endregion

        #region Propiedades
        /// <summary>
        /// First part of the composite key, mapped to co_tabla with CRUD 7.
        /// </summary>
        [DatabaseColumnAttribute("co_tabla", ColumnDomain.Integer, IsPk = true, CRUD = 7)]
        public int Pk_Co_Tabla
        {
            get
            {
                return this.pk_co_tabla;
            }
            set
            {
                if (this.pk_co_tabla != value)
                {
                    this.pk_co_tabla = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("PK_Co_Tabla"));
                }
            }
        }
        /// <summary>
        /// Second part of the composite key; its attribute sets no CRUD value, unlike Pk_Co_Tabla.
        /// </summary>
        [DatabaseColumnAttribute("reng_num", ColumnDomain.Integer, IsPk = true)]
        public int Pk_Reng_Num
        {
            get
            {
                return this.pk_reng_num;
            }
            set
            {
                if (this.pk_reng_num != value)
                {
                    this.pk_reng_num = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("PK_Reng_Num"));
                }
            }
        }
        /// <summary>
        /// Carries no DatabaseColumnAttribute, unlike the other properties. byte[] != compares
        /// references, so assigning a new array with the same bytes still raises PropertyChanged,
        /// while changing bytes inside the current array raises nothing.
        /// </summary>
        public byte[] Marca_Tiempo
        {
            get
            {
                return this.marca_tiempo;
            }
            set
            {
                if (this.marca_tiempo != value)
                {
                    this.marca_tiempo = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Marca_Tiempo"));
                }
            }
        }
        /// <summary>
        /// Lower integer bound; being an int, an unset value and a stored 0 look the same.
        /// </summary>
        [DatabaseColumnAttribute("desde_n", ColumnDomain.Integer, Nullable = false)]
        public int Desde_N
        {
            get
            {
                return this.desde_n;
            }
            set
            {
                if (this.desde_n != value)
                {
                    this.desde_n = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Desde_N"));
                }
            }
        }
        /// <summary>
        /// Upper integer bound, with the same int default of 0 as Desde_N.
        /// </summary>
        [DatabaseColumnAttribute("hasta_n", ColumnDomain.Integer, Nullable = false)]
        public int Hasta_N
        {
            get
            {
                return this.hasta_n;
            }
            set
            {
                if (this.hasta_n != value)
                {
                    this.hasta_n = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Hasta_N"));
                }
            }
        }
        /// <summary>
        /// DateTime comparison uses ticks only, so two values at the same instant but with
        /// different Kind count as equal and raise no event.
        /// </summary>
        [DatabaseColumnAttribute("desde_f", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Desde_F
        {
            get
            {
                return this.desde_f;
            }
            set
            {
                if (this.desde_f != value)
                {
                    this.desde_f = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Desde_F"));
                }
            }
        }
        /// <summary>
        /// Upper date bound; unset it is DateTime.MinValue, compared like Desde_F.
        /// </summary>
        [DatabaseColumnAttribute("hasta_f", ColumnDomain.DateTime, Nullable = false)]
        public DateTime Hasta_F
        {
            get
            {
                return this.hasta_f;
            }
            set
            {
                if (this.hasta_f != value)
                {
                    this.hasta_f = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Hasta_F"));
                }
            }
        }
        /// <summary>
        /// Decimal column of Size 18; decimal != compares numeric value only, so assigning 1.00
        /// over 1.0 counts as no change and raises nothing.
        /// </summary>
        [DatabaseColumnAttribute("valor_n", ColumnDomain.Decimal, Size = 18, Nullable = false)]
        public decimal Valor_N
        {
            get
            {
                return this.valor_n;
            }
            set
            {
                if (this.valor_n != value)
                {
                    this.valor_n = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Valor_N"));
                }
            }
        }
        /// <summary>
        /// 30-character VarChar; the length is declared on the attribute and not checked by the
        /// setter.
        /// </summary>
        [DatabaseColumnAttribute("valor_c", ColumnDomain.VarChar, Size = 30, Nullable = false)]
        public string Valor_C
        {
            get
            {
                return this.valor_c;
            }
            set
            {
                if (this.valor_c != value)
                {
                    this.valor_c = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Valor_C"));
                }
            }
        }
        [DatabaseColumnAttribute("valor_f", ColumnDomain.DateTime, Nullable = false)]
        public string Valor_F
        {
            get
            {
                return this.valor_f;
            }
            set
            {
                if (this.valor_f != value)
                {
                    this.valor_f = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Valor_F"));
                }
            }
        }
        #endregion Propiedades

        #region Implementacion IPersistenteBO
        protected override Drarara.Nomina.BusinessObject.RegistroValoresBO ArmarObtenerObjeto(PK_RegistroValoresBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void ArmarActualizar(ref Drarara.Nomina.BusinessObject.RegistroValoresBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion Implementacion IPersistenteBO
    }
}
