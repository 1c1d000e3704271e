using System.Linq;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjects;
using Drarara.Base;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Proporciona las propiedades que definen la clave primaria para la tabla: (saTipoImpMun)
    /// </summary>
    [DatabaseTable("saTipoImpMun")]
    [Navegacion("Columna1", System.Data.SqlDbType.VarChar, "co_imun")]
    [System.Serializable()]
    public class PKTipoImpuestoMunBO : PKManejaConcurrenciaBO, IPKTipoImpuestoMunBO
    {
        #region Campos
        /// <summary>
        /// The field is named for Co_Imp but holds the Co_Imun key, limited to 15 characters.
        /// </summary>
        protected string _pk_Co_Imp;
        #endregion

        #region Constructor

        /// <summary>
        /// inicializa los valores
        /// </summary>
        public PKTipoImpuestoMunBO()
            : base()
        {
        }


        /// <summary>
        /// Instancia el Objeto de Tipo de Impuesto Mun basado en la Interfaz <see cref="IPKTipoImpuestoMunBO">IPKTipoImpuestoMunBO</see>
        ///   <param name="objTipoImpuestoMunBO">
        ///   Objeto El cual se utiliza para mapear al objeto interno de Tipo de Impuesto Mun
        /// </param>
        /// </summary>
        public PKTipoImpuestoMunBO(ITipoImpuestoMunBO objTipoImpuestoMunBO)
            : base(objTipoImpuestoMunBO)
        { }
        #endregion 
    
    #region Propiedades

    /// <summary>
    /// Proporciona acceso a la propiedad encargada de obtener o almacenar el valor de la columna Co_Imun
    /// que representa el codigo del tipo de impuesto municipal.
    /// </summary>
    [DatabaseColumn("Co_Imun", ColumnDomain.Char, Size = 15, IsPk = true, CRUD = Buscar)]
    [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 15, IsPk = true, CRUD = Navegar)]
    [DatabaseColumn("Co_ImunOri", ColumnDomain.Char, Size = 15, IsPk = true, CRUD = Actualizar)]
    public string Pk_Co_Imun
    {
        // Co_Imun is used for insert and select, Co_ImunOri for update and CampoClave1 for
        // filtering, so the key can be changed on update while the old value finds the row.
        get { return _pk_Co_Imp; }
        set
        {
            // Assigned only on change, without notification.
            if (_pk_Co_Imp != value)
            {
                _pk_Co_Imp = value;
            }
        }
    }
    #endregion
    }
}
