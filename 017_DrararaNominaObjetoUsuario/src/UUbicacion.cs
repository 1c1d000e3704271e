/*
 * Stores a set of string values behind get/set properties, and is marked [Serializable] and
 * declared as implementing IUbicacionBO. This lets it be passed as that interface and written by
 * BinaryFormatter or SoapFormatter. Every member is a string that starts as null. Setters keep
 * what they receive and getters return it, with no checks.
 */
using System;
using System.Runtime.Remoting.Metadata;

namespace Drarara.Nomina.Objeto.Usuario
{
    /// <summary>
    /// The SoapType attribute attaches the namespace given to this type's SOAP remoting metadata,
    /// and UConcepto and UNomina use the same value.
    /// </summary>
    [Serializable]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class UUbicacion : IUbicacionBO
    {
        #region PRIVATE MEMBERS DECLARATIONS
            /// <summary>
            /// Field names here mix letter case, for example _pk_co_Ubicacion and _Des_Ubicacion;
            /// serialized data uses these exact names, so keep them when editing.
            /// </summary>
            private string _pk_co_Ubicacion;
            private string _Des_Ubicacion;
            private string _cod_ben;
            private string _co_ingr;
            private string _cod_cta;
            private string _cod_caja;
            private string _forma_pag;
            private string _dis_cen;
            private string _cod_suc;
            /// <summary>
            /// Campo1 to Campo8 are eight unconstrained string slots, each null until set.
            /// </summary>
            private string _campo1;
            private string _campo2;
            private string _campo3;
            private string _campo4;
            private string _campo5;
            private string _campo6;
            private string _campo7;
            private string _campo8;
        #endregion

        #region PUBLIC MEMBERS PROPERTIES

        /// <summary>
        /// A pass-through property: null and empty strings are stored as given and returned
        /// unchanged.
        /// </summary>
        public string Pk_Co_Ubicacion
        {
            get { return _pk_co_Ubicacion; }
            set { _pk_co_Ubicacion = value; }
        }
        
        public string Des_Ubicacion
        {
            get { return _Des_Ubicacion; }
            set { _Des_Ubicacion = value; }
        }

        public string Cod_Ben
        {
            get { return _cod_ben; }
            set { _cod_ben = value; }
        }

        public string Co_Ingr
        {
            get { return _co_ingr; }
            set { _co_ingr = value; }
        }

        public string Cod_Cta
        {
            get { return _cod_cta; }
            set { _cod_cta = value; }
        }

        public string Cod_Caja
        {
            get { return _cod_caja; }
            set { _cod_caja = value; }
        }

        public string Forma_Pag
        {
            get { return _forma_pag; }
            set { _forma_pag = value; }
        }

        public string Dis_Cen
        {
            get { return _dis_cen; }
            set { _dis_cen = value; }
        }

        public string Cod_Suc
        {
            get { return _cod_suc; }
            set { _cod_suc = value; }
        }

        public string Campo1
        {
            get { return _campo1; }
            set { _campo1 = value; }
        }

        public string Campo2
        {
            get { return _campo2; }
            set { _campo2 = value; }
        }

        public string Campo3
        {
            get { return _campo3; }
            set { _campo3 = value; }
        }

        public string Campo4
        {
            get { return _campo4; }
            set { _campo4 = value; }
        }

        public string Campo5
        {
            get { return _campo5; }
            set { _campo5 = value; }
        }

        public string Campo6
        {
            get { return _campo6; }
            set { _campo6 = value; }
        }

        public string Campo7
        {
            get { return _campo7; }
            set { _campo7 = value; }
        }

        /// <summary>
        /// This is the last slot; like every field here it is serialized, so its value survives a
        /// round trip through a formatter.
        /// </summary>
        public string Campo8
        {
            get { return _campo8; }
            set { _campo8 = value; }
        }
        #endregion
    }
}
