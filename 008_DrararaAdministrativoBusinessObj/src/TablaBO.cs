/*
 * Abstract base for table-backed business objects that share eight free-text columns, audit user
 * and date columns, two one-character flags and a row timestamp. Each property carries
 * DatabaseColumn attributes that give its column, type, size and the CRUD operations it takes part
 * in. Text setters trim their input and raise PropertyChanged. Subclasses supply code generation
 * and first, last, next and previous record lookups through the Armar* methods. The public
 * wrappers call these lookups and rethrow a SoapException either as the exception deserialized
 * from its detail text or as a DrararaBusinessException with code 4000.
 */
using System;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.Data.SqlClient;

namespace Drarara.Administrativo.BusinessObject
{
    /// <summary>
    /// PK is the key type and OBJ is the record type the lookups return; OBJ must derive from
    /// ProfitPlusPersistenteBO with the same key and have a parameterless constructor.
    /// </summary>
    [Serializable()]
    [System.Runtime.Remoting.Metadata.SoapTypeAttribute(XmlNamespace = "http://ProfitPlus/")]
    public abstract class TablaBO<PK, OBJ> : ProfitPlusPersistenteBO<PK, OBJ>
        where OBJ : ProfitPlusPersistenteBO<PK, OBJ>, new() 
    {
        // Aquí son todas las variables que DEBEN estar en TODAS las clases
        #region "Datos"
        protected string campo1;
        /// <summary>
        /// These backing fields are normally set through their properties, so stored text is
        /// already trimmed.
        /// </summary>
        protected string campo2;
        protected string campo3;
        protected string campo4;
        protected string campo5;
        protected string campo6;
        protected string campo7;
        protected string campo8;
        /// <summary>
        /// The two user codes map to six-character Char columns and the two dates to DateTime
        /// columns; the CRUD flags on their properties decide when each one is written or read.
        /// </summary>
        protected string co_us_in;
        protected DateTime fe_us_in;
        protected string co_us_mo;
        protected DateTime fe_us_mo;
        /// <summary>
        /// These are one-character flags that ValoresPorDefecto sets to a blank space.
        /// </summary>
        protected char revisado;
        protected char trasnfe;
        /// <summary>
        /// This field is public, so it can be assigned directly as well as through Marca_Tiempo.
        /// </summary>
        public byte[] marca_tiempo;
        #endregion
        #region "Funciones Abstractas"
        /// <summary>
        /// Subclasses build the next code from the prefix; callers go through ProximoCodigo, which
        /// adds the SOAP fault mapping.
        /// </summary>
        public abstract string ArmarProximoCodigo(string sPrefijo);
        /// <summary>
        /// Each lookup receives the menu context and returns a record of type OBJ; Primero, Ultimo,
        /// Siguiente and Anterior each call one of them.
        /// </summary>
        protected abstract OBJ ArmarPrimero(GeneralBO.ContextoMenu iContextoMenu);
        protected abstract OBJ ArmarUltimo(GeneralBO.ContextoMenu iContextoMenu);
        protected abstract OBJ ArmarSiguiente(GeneralBO.ContextoMenu iContextoMenu);
        protected abstract OBJ ArmarAnterior(GeneralBO.ContextoMenu iContextoMenu);
        #endregion
        #region "Constructores"

        public TablaBO()
            : base()
        {
        }

        public TablaBO(PK objPK)
            : base(objPK)
        {
        }
        /// <summary>
        /// The result is whatever ArmarProximoCodigo returns; exceptions other than SoapException
        /// pass through unchanged.
        /// </summary>
        public string ProximoCodigo(string sPrefijo)
        {
            string objPK = string.Empty;
            try
            {
                objPK = ArmarProximoCodigo(sPrefijo);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                // Non-empty detail text is treated as a serialized exception and rethrown in its
                // deserialized form, so the caller sees that exception instead of the
                // SoapException.
                if (!string.IsNullOrEmpty(ex.Detail.InnerText))
                {
                    throw objGeneralBOMetodos.Deserializar<Exception>(ex.Detail.InnerText);
                }
                else
                {
                    // Without detail text, the SOAP message is wrapped together with the class
                    // name, the method name and code 4000, the same code every wrapper in this
                    // class uses.
                    throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaBO", "ProximoCodigo", ex.Message, 4000);
                }
            }
            return objPK;
        }
        #endregion
        #region "Getter - Setter"

        [DatabaseColumn("campo1", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        [StringLengthValidator(30, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 30 caracteres")]
        public string Campo1
        {
            get { return campo1; }
            set
            {
                // Setting "  AB12 " stores "AB12", so the 30-character validator and the column
                // both see the trimmed text; a null value throws NullReferenceException from Trim.
                campo1 = value.Trim();
                // The event is raised after the field is updated, so listeners read the new value;
                // the other text and flag setters follow the same order.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo1"));
            }
        }

        [DatabaseColumn("campo2", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        [StringLengthValidator(30, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 30 caracteres")]
        public string Campo2
        {
            get { return campo2; }
            set
            {
                campo2 = value.Trim();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo2"));
            }
        }

        [DatabaseColumn("campo3", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        [StringLengthValidator(30, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 30 caracteres")]
        public string Campo3
        {
            get { return campo3; }
            set
            {
                campo3 = value.Trim();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo3"));
            }
        }

        [DatabaseColumn("campo4", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        [StringLengthValidator(30, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 30 caracteres")]
        public string Campo4
        {
            get { return campo4; }
            set
            {
                campo4 = value.Trim();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo4"));
            }
        }

        [DatabaseColumn("campo5", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        [StringLengthValidator(30, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 30 caracteres")]
        public string Campo5
        {
            get { return campo5; }
            set
            {
                campo5 = value.Trim();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo5"));
            }
        }

        [DatabaseColumn("campo6", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        [StringLengthValidator(30, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 30 caracteres")]
        public string Campo6
        {
            get { return campo6; }
            set
            {
                campo6 = value.Trim();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo6"));
            }
        }

        [DatabaseColumn("campo7", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        [StringLengthValidator(30, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 30 caracteres")]
        public string Campo7
        {
            get { return campo7; }
            set
            {
                campo7 = value.Trim();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo7"));
            }
        }

        [DatabaseColumn("campo8", ColumnDomain.VarChar, Size = 30, Nullable = true)]
        [StringLengthValidator(30, Ruleset = "RuleSet", MessageTemplate = "El campo no debe pasar de 30 caracteres")]
        public string Campo8
        {
            get { return campo8; }
            set
            {
                campo8 = value.Trim();
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Campo8"));
            }
        }

        /// <summary>
        /// The flags form a bit mask cast to int: this column is sent on insert and read on select.
        /// </summary>
        [DatabaseColumn("co_us_in", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Insert | CRUD.Select))]
        public string Co_Us_In
        {
            get { return co_us_in; }
            // Audit setters store the value as given, with no trimming and no change notification.
            set { co_us_in = value; }
        }

        /// <summary>
        /// Flagged CRUD.Insert only.
        /// </summary>
        [DatabaseColumn("fe_us_in", ColumnDomain.DateTime, CRUD = (int)CRUD.Insert)]
        public DateTime Fe_Us_In
        {
            get { return fe_us_in; }
            set { fe_us_in = value; }
        }

        /// <summary>
        /// Flagged for both insert and update, unlike Co_Us_In, which is flagged for insert and
        /// select.
        /// </summary>
        [DatabaseColumn("co_us_mo", ColumnDomain.Char, Size = 6, CRUD = (int)(CRUD.Insert | CRUD.Update))]
        public string Co_Us_Mo
        {
            get { return co_us_mo; }
            set { co_us_mo = value; }
        }

        /// <summary>
        /// Flagged CRUD.Insert, the same as Fe_Us_In.
        /// </summary>
        [DatabaseColumn("fe_us_mo", ColumnDomain.DateTime, CRUD = (int)CRUD.Insert)]
        public DateTime Fe_Us_Mo
        {
            get { return fe_us_mo; }
            set { fe_us_mo = value; }
        }

        /// <summary>
        /// Nullable Char column of size 1; ValoresPorDefecto gives it a space rather than leaving
        /// the char default.
        /// </summary>
        [DatabaseColumn("revisado", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Revisado
        {
            get { return revisado; }
            set
            {
                revisado = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Revisado"));
            }
        }

        [DatabaseColumn("trasnfe", ColumnDomain.Char, Size = 1, Nullable = true)]
        public char Trasnfe
        {
            get { return trasnfe; }
            set
            {
                trasnfe = value;
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Trasnfe"));
            }
        }
        /// <summary>
        /// The same byte array maps to column validador on insert and to validadorori, marked
        /// GetObjectOld, on update; both are declared non-nullable.
        /// </summary>
        [DatabaseColumn("validador", ColumnDomain.TimeStamp, Nullable = false, CRUD = (int)CRUD.Insert)]
        [DatabaseColumn("validadorori", ColumnDomain.TimeStamp, Nullable = false, GetObjectOld = true, CRUD = (int)CRUD.Update)]
        public byte[] Marca_Tiempo
        {
            get { return marca_tiempo; }
            set { marca_tiempo = value; }
        }

        #endregion
        #region "Funciones Heredadas"
        /// <summary>
        /// Every assignment goes through a property, so each text and flag reset raises
        /// PropertyChanged. Fe_Us_In and Fe_Us_Mo are left untouched, and the base reset runs last.
        /// </summary>
        public override void ValoresPorDefecto()
        {
            Campo1 = string.Empty;
            Campo2 = string.Empty;
            Campo3 = string.Empty;
            Campo4 = string.Empty;
            Campo5 = string.Empty;
            Campo6 = string.Empty;
            Campo7 = string.Empty;
            Campo8 = string.Empty;
            Co_Us_In = string.Empty;
            Co_Us_Mo = string.Empty;
            Revisado = ' ';
            Trasnfe = ' ';
            // Eight bytes is the size of a SQL Server timestamp value, so the field is never null
            // after a reset.
            Marca_Tiempo = new byte[8];
            base.ValoresPorDefecto();
        }
        #endregion
        #region "Navegacion"
        /// <summary>
        /// default(OBJ) is null because OBJ derives from a class; null is returned only if
        /// ArmarPrimero returns null, since any exception leaves the method.
        /// </summary>
        public OBJ Primero(GeneralBO.ContextoMenu iContextoMenu)
        {
            OBJ objTabla = default(OBJ);
            try
            {
                objTabla = ArmarPrimero(iContextoMenu);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (!string.IsNullOrEmpty(ex.Detail.InnerText))
                {
                    throw objGeneralBOMetodos.Deserializar<Exception>(ex.Detail.InnerText);
                }
                else
                {
                    throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaBO", "Primero", ex.Message, 4000);
                }
            }
            return objTabla;
        }

        /// <summary>
        /// Faults are mapped as in Primero; any other exception reaches the general catch and is
        /// thrown again from there.
        /// </summary>
        public OBJ Ultimo(GeneralBO.ContextoMenu iContextoMenu)
        {
            OBJ objTabla = default(OBJ);
            try
            {
                objTabla = ArmarUltimo(iContextoMenu);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (!string.IsNullOrEmpty(ex.Detail.InnerText))
                {
                    throw objGeneralBOMetodos.Deserializar<Exception>(ex.Detail.InnerText);
                }
                else
                {
                    throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaBO", "Ultimo", ex.Message, 4000);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objTabla;
        }

        /// <summary>
        /// Returns the record ArmarSiguiente picks for the given context, with faults mapped under
        /// the method name "Siguiente".
        /// </summary>
        public OBJ Siguiente(GeneralBO.ContextoMenu iContextoMenu)
        {
            OBJ objTabla = default(OBJ);
            try
            {
                objTabla = ArmarSiguiente(iContextoMenu);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (!string.IsNullOrEmpty(ex.Detail.InnerText))
                {
                    throw objGeneralBOMetodos.Deserializar<Exception>(ex.Detail.InnerText);
                }
                else
                {
                    throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaBO", "Siguiente", ex.Message, 4000);
                }
            }
            return objTabla;
        }

        /// <summary>
        /// Returns the record ArmarAnterior picks for the given context, with faults mapped under
        /// the method name "Anterior".
        /// </summary>
        public OBJ Anterior(GeneralBO.ContextoMenu iContextoMenu)
        {
            OBJ objTabla = default(OBJ);
            try
            {
                objTabla = ArmarAnterior(iContextoMenu);
            }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                if (!string.IsNullOrEmpty(ex.Detail.InnerText))
                {
                    throw objGeneralBOMetodos.Deserializar<Exception>(ex.Detail.InnerText);
                }
                else
                {
                    throw new Drarara.Exceptions.Business.DrararaBusinessException("TablaBO", "Anterior", ex.Message, 4000);
                }
            }
            return objTabla;
        }
        #endregion
    }
}
