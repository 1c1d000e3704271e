/*
 * Extends ComisionRentabilidadBO with a Co_Cat column and maps the result to table
 * saComisionRentabCategoria. The Co_Cat setter raises a notification only when the value actually
 * changes.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saComisionRentabCategoria")]
    public class ComisionRentabCategoriaBO : ComisionRentabilidadBO
    {
        private string _co_cat;

        public ComisionRentabCategoriaBO(IPKComisionRentabilidadBO objPk)
        { 
            // Fills the object from the key interface through the inherited
            // ActualizarObjetoBaseDesdeObjeto helper. Unlike the parameterless constructor, it
            // does not assign Pk_Co_Comir or Contexto itself.
            ActualizarObjetoBaseDesdeObjeto<IPKComisionRentabilidadBO>(objPk);
        }

        public ComisionRentabCategoriaBO()
        {
            Pk_Co_Comir = string.Empty;
            Contexto = ContextoExec.ComisionRentabilidadCategoria; 
        }

        /// <summary>
        /// Obtiene o establece el valor del campo: 'Co_Cat'.
        /// </summary>  
        [DatabaseColumnAttribute("Co_Cat", ColumnDomain.VarChar,Size=6)]
        public string Co_Cat
        {
            get { return _co_cat; }
            set 
            {
                if (_co_cat != value)
                {
                    _co_cat = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cat")); 
                }
            }
        }
    }
}
