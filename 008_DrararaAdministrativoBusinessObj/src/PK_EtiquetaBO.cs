/*
 * Holds the composite key of a label row in MPIDIOMAETIQUETA: a label code, a language code and a
 * fixed product code. Each key part maps to a plain column for insert and to an Ori column for
 * delete. ValoresPorDefectoPk resets only the two editable codes.
 */
using System;

using static Drarara.Base.DefinicionBO.DatabaseTableATR;

using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Drarara.Administrativo.BusinessObject
{
    #region Clase: PK_EtiquetaBO

    /// <summary>
    /// Clase PK Etiqueta
    /// </summary>
    [Serializable]
    [DatabaseTable( "MPIDIOMAETIQUETA" )]
    public class PK_EtiquetaBO : ProfitPlusPkBO<PK_EtiquetaBO>, IPKEtiquetaBO
    {
        #region Variables del BO

        protected string pk_co_etiqueta;
        protected string pk_co_idioma;
        /// <summary>
        /// Readonly and initialized here to "NOMI", and the property exposes no setter, so the
        /// product part is the same for every key object.
        /// </summary>
        protected readonly string pk_producto = "NOMI";
        #endregion

        #region Constructores

        /// <summary>
        /// Constructor por omisión.
        /// </summary>
        public PK_EtiquetaBO() { }

        /// <summary>
        /// Resets both codes to empty strings and Marca_Tiempo to a new 8-byte array. The readonly
        /// product code stays as it is.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Etiqueta = string.Empty;
            Pk_Co_Idioma = string.Empty;

            Marca_Tiempo = new byte[ 8 ];
        }

        /// <summary>
        /// Constructor por a partir del objeto refrente a la tabla
        /// </summary>
        /// <param name="objEtiquetaBO">Objeto de la tabla</param> 
        public PK_EtiquetaBO( Drarara.BusinessObject.EtiquetaBO objEtiquetaBO ) : base( ( object )objEtiquetaBO )
        {
        }
        #endregion


        #region Propiedades

        /// <summary>
        /// Primary Key: Código de la etiqueta
        /// </summary>
        [DatabaseColumn( "Co_EtiquetaOri", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Delete )]
        [DatabaseColumn( "Co_Etiqueta", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Insert )]
        public string Pk_Co_Etiqueta
        {
            get { return this.pk_co_etiqueta; }
            set
            {
                // The inequality check only skips a redundant assignment, and no event is raised
                // either way.
                if ( this.pk_co_etiqueta != value )
                    this.pk_co_etiqueta = value;
            }
        }

        /// <summary>
        /// Primary Key: Código del idioma
        /// </summary>
        [DatabaseColumn( "Co_IdiomaOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Delete )]
        [DatabaseColumn( "Co_Idioma", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Insert )]
        public string Pk_Co_Idioma
        {
            get { return this.pk_co_idioma; }
            set
            {
                if ( this.pk_co_idioma != value )
                    this.pk_co_idioma = value;
            }
        }

        /// <summary>
        /// Primary Key: Código del producto al que pertenece la etiqueta.
        /// </summary>
        [DatabaseColumn( "producto", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Insert )]
        [DatabaseColumn( "productoOri", ColumnDomain.Char, Size = 6, IsPk = true, CRUD = (int)CRUD.Delete )]
        public string Pk_Producto
        {
            // Getter only, so the product column always receives the readonly field's value.
            get
            {
                return this.pk_producto;
            }
        }
        #endregion

        #region Métodos
        #endregion
    }
    #endregion
}
