/*
 * Article-specific discount record mapped to table saDescArticulo: it extends DescuentoBO with one
 * article code column, Co_Art, of up to 30 characters, and raises a change notification when that
 * code changes.
 */
using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [DatabaseTable("saDescArticulo")]
    [Serializable()]
    public class DescuentoArticuloBO : DescuentoBO
    {
        #region Atributos
        string _coArt;
        #endregion

        #region Constructores

        /// <summary>
        /// Builds the discount from its key object, filling inherited fields through
        /// ActualizarObjetoBaseDesdeObjeto.
        /// </summary>
        public DescuentoArticuloBO(IPKDescuentoBO objPk)
        {
            ActualizarObjetoBaseDesdeObjeto(objPk);
        }

        public DescuentoArticuloBO()
        {
            PkCoDesc = string.Empty;
            // The parameterless constructor sets the article-discount context, and the
            // key-based constructor does not.
            Contexto = ContextoExec.DescuentoArticulo;
        }

        #endregion

        #region Propiedades

        [DatabaseColumn("Co_Art",ColumnDomain.String,Size=30)]
        public string CoArt
        {
            get { return _coArt; }
            set
            {
                // Assigning the current value returns early, so no PropertyChanged event fires for
                // it.
                if (_coArt == value) return;
                _coArt = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CoArt"));
            }
        }
        #endregion
    }
}
