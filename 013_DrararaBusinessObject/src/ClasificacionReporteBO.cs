/*
 * Represents one report classification row of the SCCLASIF table as a bindable object that holds a
 * code and a description. Both setters trim trailing blanks before storing the value and then
 * raise PropertyChanged through the inherited OnPropertyChanged, so bound views see the stored,
 * trimmed text. Construction and service setup are left entirely to the generic TablaBO base,
 * which is keyed by PK_ClasificacionReporteBO.
 */
using System;
using static Drarara.BusinessObject.DatabaseTableATR;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Remoting.Metadata;
using System.ComponentModel;

namespace Drarara.BusinessObject
{
    [Serializable()]
    [DatabaseTableAttribute("SCCLASIF")]
    [DatabaseColumnAttribute("Campo", ColumnDomain.VarChar, Size = 50, CRUD = 32, ValorCtte = "co_clasif")]
    [SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ClasificacionReporteBO : TablaBO<PK_ClasificacionReporteBO, ClasificacionReporteBO>, IPKClasificacionReporteBO    {

        #region Atributos
        /// <summary>
        /// Marked NonSerialized, so the key is left out of serialized copies and comes back null
        /// after a round trip, while the description is kept.
        /// </summary>
        [NonSerialized]
        private string pk_co_clasif;

        private string des_clasif;
        #endregion //Atributos

        #region Propiedades
        public string Pk_Co_Clasif
        {
            get
            {
                return (pk_co_clasif);
            }
            set
            {
                // The value must not be null because TrimEnd is called on it; for example, "A1  "
                // is stored as "A1".
                pk_co_clasif = value.TrimEnd();
                // The event fires on every assignment, even when the trimmed value equals the one
                // already stored.
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Clasif"));
            }
        }

        public string Des_Clasif
        {
            get
            {
                return (des_clasif);
            }

            set
            {
                // Same trimming rule as the key: a null description throws before anything is
                // stored or announced.
                des_clasif = value.TrimEnd();
                OnPropertyChanged(new PropertyChangedEventArgs("Des_Clasif"));
            }
        }
        #endregion //Propiedades

        #region Constructores

        public ClasificacionReporteBO()
            : base()
        { }

        /// <summary>
        /// Passes the key object to the base, where any loading from it happens.
        /// </summary>
        public ClasificacionReporteBO(PK_ClasificacionReporteBO objPk_ClasificacionReporte)
            : base(objPk_ClasificacionReporte)
        { }


        #endregion //Constructores

        #region Metodos

        /// <summary>
        /// Adds no services of its own, so only the base setup runs.
        /// </summary>
        protected override void IniServicios()
        {
            base.IniServicios();

        }

        #endregion //Metodos


        #region Métodos sobreescritos de la Interface DatabaseOperation

        protected override ClasificacionReporteBO ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override ClasificacionReporteBO ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override ClasificacionReporteBO ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override ClasificacionReporteBO ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override ClasificacionReporteBO ArmarObtenerObjeto(PK_ClasificacionReporteBO ObjetoPk)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void ArmarActualizar(ref ClasificacionReporteBO objeto)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        [DatabaseMethodAttribute("pObtenerProximoNumero", TipoOperacion = DatabaseTableATR.ProximoCodigo)]
        public override string ArmarProximoCodigo(string sPrefijo)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
