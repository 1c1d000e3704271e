using System;
using System.ComponentModel;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Extends the commission-by-price record with a category code and is mapped to its own table.
    /// </summary>
    [Serializable]
    [DatabaseTable("saComisionPrecioCategoria")]
    public class ComisionPrecioCategoriaBO : ComisionPrecioBO
    {
        private string _co_Cat;
        /// <summary>
        /// Constructor sobrecargado de ComisionPrecioCategoriaBO.
        /// </summary>
        /// <param name="objPk">Objeto que contiene la clave primaria para construir el objeto de negocio.</param>
        public ComisionPrecioCategoriaBO(IPKComisionPrecioBO  objPk)
        {
            this.ActualizarObjetoBaseDesdeObjeto(objPk);
        }

        /// <summary>
        /// Constructor por defecto de ComisionPrecioCategoriaBO
        /// </summary>
        public ComisionPrecioCategoriaBO()
        {
            // The default constructor marks the object for the ComisionPrecioCategoria
            // context. The key-based constructor does not set that context.
            Pk_Co_Comip = String.Empty;

            Contexto = AuxiliarDefinicionBOBase.ContextoExec.ComisionPrecioCategoria;
        }
        /// <summary>
        /// Co_Cat has no initializer, so it stays null until it is set.
        /// </summary>
        [DatabaseColumnAttribute("Co_Cat", Base.DefinicionBO.DatabaseTableATR.ColumnDomain.Char, Size = 6)]
        public string Co_Cat
        {
            get { return _co_Cat; }
            set
            {
                if (_co_Cat != value)
                {
                    _co_Cat = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Cat"));
                }
            }
        }
    }
}
