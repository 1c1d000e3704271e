/*
 * Discount entry for the saDescCategoria table that adds a category code to the inherited
 * DescuentoBO columns. The default constructor tags it with the DescuentoCategoria context.
 */
using System;
using System.ComponentModel;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Administrativo.DefinicionBO;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase utilizada por el modulo Administrativo
    /// </summary>
    [Serializable]
    [DatabaseTable("saDescCategoria")]
    public class DescuentoCategoriaBO : DescuentoBO
    {
        #region Datos
        private string _coCat;
        #endregion

        #region Propiedades
        /// <summary>
        /// Copies the key through ActualizarObjetoBaseDesdeObjeto and, unlike the default
        /// constructor, sets no Contexto.
        /// </summary>
        public DescuentoCategoriaBO(IPKDescuentoBO objPk)
        {
            ActualizarObjetoBaseDesdeObjeto<IPKDescuentoBO>(objPk);
        }
        public DescuentoCategoriaBO() : base()
        {
            PkCoDesc = string.Empty;
            // Runs after the base constructor, so this context replaces whatever the base
            // assigned.
            Contexto = AuxiliarDefinicionBOBase.ContextoExec.DescuentoCategoria;
        }

        /// <summary>
        /// No CRUD flags are given here, unlike the key columns in this module.
        /// </summary>
        [DatabaseColumn("Co_Cat", ColumnDomain.Char, Size = 6)]
        public string CoCat
        {
            get
            {
                return _coCat;
            }
            set
            {
                if (_coCat == value) return;
                _coCat = value;
                OnPropertyChanged(new PropertyChangedEventArgs("CoCat"));
            }
        }
        #endregion
    }
}
