/*
 * Adds a Co_Lin column to the discount fields and binds them all to table saDescLinea.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saDescLinea")]
    public class DescuentoLineaBO: DescuentoBO
    {
        private string _coLin;

        #region Constructores

        /// <summary>
        /// The implicit base call runs DescuentoBO's parameterless constructor first, so the
        /// defaults are set and Contexto is Ninguno before the key object is copied. This
        /// constructor does not switch Contexto to DescuentoLinea.
        /// </summary>
        public DescuentoLineaBO(IPKDescuentoBO objPk)
        {
            ActualizarObjetoBaseDesdeObjeto(objPk); 
        }

        public DescuentoLineaBO()
        {
            // The base constructor has already set the code to an empty string, so this assignment
            // matches it and raises no change.
            PkCoDesc = string.Empty;
            // Line discounts created without a key are marked with the line-discount context.
            Contexto = ContextoExec.DescuentoLinea;
        }

        #endregion Constructores  

        #region Propiedades

        [DatabaseColumn("Co_Lin", ColumnDomain.Char, Size = 6)]
        public string CoLin
        {
            get { return _coLin; }
            set
            {
                if (_coLin != value)
                {
                    _coLin = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("CoLin"));
                }
            }
        }

        #endregion Propiedades
    }
}
