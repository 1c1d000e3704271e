/*
 * Condition business object holding a string key that raises change notices and a byte-array time
 * stamp that does not, with a reset to defaults.
 */
using System;
using System.ComponentModel;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable]
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class CondicionBO : ProfitPlusPersistenteBO<PK_CondicionBO, CondicionBO>, IPKCondicionBO
    {
        #region CONSTRUCTOR
        public CondicionBO() { }
        public CondicionBO(PK_CondicionBO objPk_Condicion)
            : base(objPk_Condicion) { }
        #endregion

        #region ATRIBUTOS
        private string pk_condicion;  
        public byte[] marca_tiempo;
        #endregion

        #region PROPIEDADES
        public string Pk_Condicion
        {
            get { return pk_condicion; }
            // The change notice fires only when the new key differs from the stored one.
            set
            {
                if (pk_condicion != value)
                {
                    pk_condicion = value; OnPropertyChanged(new PropertyChangedEventArgs("Pk_Condicion"));
                }
            }
        }
        
        public byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set
            {
                // Array != compares references, so a new array with equal bytes still replaces the
                // field.
                if (marca_tiempo != value) { marca_tiempo = value; }
            }
        }

        #endregion

        #region METODOS
        public override void ValoresPorDefecto()
        {
            // Set through the property, so a non-empty key raises a change notice before the base
            // defaults run.
            Pk_Condicion = string.Empty;
            base.ValoresPorDefecto();
        }

        #endregion

    }
}
