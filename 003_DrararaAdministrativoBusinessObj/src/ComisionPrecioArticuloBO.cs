/*
 * Extends the price commission object with an article code column, mapped to the
 * saComisionPrecioArticulo table.
 */
using System;
using System.ComponentModel;

using Drarara.Base.DefinicionBO;

using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTableAttribute("saComisionPrecioArticulo")]
    public class ComisionPrecioArticuloBO : ComisionPrecioBO
    {
        private string _co_Art;

        /// <summary>
        /// Copies key values from the given key object. Unlike the parameterless constructor, it
        /// does not set Contexto.
        /// </summary>
        public ComisionPrecioArticuloBO(IPKComisionPrecioBO objPk)
        {
           ActualizarObjetoBaseDesdeObjeto(objPk);
        }
        /// <summary>
        /// Clears the inherited key and marks Contexto as the article variant. Co_Art stays null
        /// until it is assigned.
        /// </summary>
        public ComisionPrecioArticuloBO()
        {
            Pk_Co_Comip = string.Empty;
            Contexto = AuxiliarDefinicionBOBase.ContextoExec.ComisionPrecioArticulo;
        }       

        /// <summary>
        /// Código del artículo
        /// </summary>
        [DatabaseColumnAttribute("Co_Art", ColumnDomain.VarChar, Size = 30)]
        public string Co_Art
        {
            get { return _co_Art; }
            set
            {
                if (_co_Art == value) return;
                _co_Art = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Co_Art"));
            }
        }
    }
}
