using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /*Hereda las propiedades de la clase padre ComisionRentabilidadBO.
     * Aqui solo se especificaria la tabla que tiene dichas propiedades
     * El resto de las Propiedades se Heredan.
    */ 
    [Serializable]
    [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseTableAttribute("saComisionRentabLinea")] //El nombre Real de la tablas que le corresponden a las propiedades
    public class ComisionRentabLineaBO : ComisionRentabilidadBO
    {
        #region "Campos"
        //Aqui los campos que no esten en su clase padre
        string _co_Lin;
        #endregion

        #region "Propiedades"
        /// <summary>
        /// Extra key column that ties the scheme to a product line. It is stored in
        /// saComisionRentabLinea along with the inherited columns.
        /// </summary>
        [Drarara.Base.DefinicionBO.DatabaseTableATR.DatabaseColumnAttribute("Co_Lin", Drarara.Base.DefinicionBO.DatabaseTableATR.ColumnDomain.String, Size = 6)]
        public string Co_Lin
        {
            get { return _co_Lin; }
            set
            {
                // _co_Lin is never initialised, so it starts null. Setting it to "" for the first
                // time counts as a change and raises the event.
                if (_co_Lin != value)
                {
                    _co_Lin = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Co_Lin"));
                }
            }
        }
        #endregion

        #region "Metodos"
        public ComisionRentabLineaBO(IPKComisionRentabilidadBO objPk)
        {
            // With no base(...) call, the parameterless base constructor runs first and sets the
            // defaults. The copy then overwrites whatever it carries.
            this.ActualizarObjetoBaseDesdeObjeto(objPk);
        }
        /// <summary>
        /// Constructor que inicializa el OBJ con los valores por Defecto
        /// </summary>
        public ComisionRentabLineaBO()
        {
            // The base constructor has already emptied the key. Assigning it again goes through
            // the setter but raises no event.
            this.Pk_Co_Comir=string.Empty;
                this.Contexto = Drarara.Base.DefinicionBO.AuxiliarDefinicionBOBase.ContextoExec.Ninguno;//Pos defecto
        }
        #endregion
    }
}
