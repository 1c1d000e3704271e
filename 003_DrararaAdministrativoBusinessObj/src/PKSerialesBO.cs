/*
 * Primary-key object that holds a document type string; it carries no table or column attributes
 * and raises no change notification.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;


namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    public class PKSerialesBO : PKManejaConcurrenciaBO, IPKSerialesBO
    {
        private string _tipo_Doc;

        public PKSerialesBO()
        {
            // Starts empty rather than null.
            _tipo_Doc = string.Empty;
        }

        #region  Getters and Setters

        public string Pk_Tipo_Doc
        {
            get { return _tipo_Doc; }
            set
            {
                if (_tipo_Doc == value) return;
                _tipo_Doc = value;
            }
        }

        #endregion
    }
}
