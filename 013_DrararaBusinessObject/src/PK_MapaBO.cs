using System;
using System.Xml.Serialization;

namespace Drarara.BusinessObject
{
    /// <summary>
    /// This column is declared on the class, so no property supplies it. It applies only to Find
    /// and carries ValorCtte.
    /// </summary>
    [DatabaseTableATR.DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, CRUD = DatabaseTableATR.Find, ValorCtte = "co_mapa"),
    DatabaseTableATR.DatabaseTable("MPMAPA")]
    [Serializable]
    public class PK_MapaBO : ProfitPlusPkBO<PK_MapaBO>, IPKMapaBO
    {
        /// <summary>
        /// TAG que identifica el mapa dentro del sistema maracados por terceros
        /// </summary>
        protected string pk_co_mapa;

        protected String pk_producto;

        #region Constructores

        /// <summary>
        /// Constructor por defecto de la clase
        /// </summary>
        public PK_MapaBO()
        {            
        }
        public override void ValoresPorDefectoPk()
        {

            Pk_Co_Mapa = string.Empty;
            // New keys default to product "CONT", and the map code starts empty.
            pk_producto = "CONT";
            // An 8-byte array, the size of a SQL Server timestamp value.
            Marca_Tiempo = new byte[8];

        }
        /// <summary>
        /// Constructor de la clase que recibe como parametro un objeto de la clase MapaBO.
        /// Su trabajo es sacar los valores csp de MPMAPA (co_mapa) de objetosasignar las propiedades que constituyen la pk.
        /// </summary>
        /// <param name="objMapaBO">Objeto cuyas propiedades sirven para inicializar las privadas de la pk</param>
        public PK_MapaBO(MapaBO objMapaBO)
            : base(objMapaBO)
        {            
        }

        #endregion

        #region Propiedades

        #region TAG que identifica el mapa dentro del sistema marcados por terceros

        /// <summary>
        /// Each key property maps to a different column per operation: CO_MAPA when reading,
        /// CO_MAPAOri when deleting and CampoClave1 when finding. Because CRUD is set, none of
        /// these columns applies to Create or Update.
        /// </summary>
        [DatabaseTableATR.DatabaseColumn("CO_MAPA", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = DatabaseTableATR.Read),
        DatabaseTableATR.DatabaseColumn("CO_MAPAOri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = DatabaseTableATR.Delete),
        DatabaseTableATR.DatabaseColumn("CampoClave1", DatabaseTableATR.ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = DatabaseTableATR.Find)]
        public string Pk_Co_Mapa
        {
            get { return this.pk_co_mapa; }
            set { this.pk_co_mapa = value; }
        }
        

        [DatabaseTableATR.DatabaseColumn("PRODUCTO", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = DatabaseTableATR.Read),
        DatabaseTableATR.DatabaseColumn("PRODUCTOOri", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = DatabaseTableATR.Delete),
        DatabaseTableATR.DatabaseColumn("Producto", DatabaseTableATR.ColumnDomain.Char, Size = 6, IsPk = true, CRUD = DatabaseTableATR.Find)]
        public String Pk_Producto
        {
            get { return pk_producto; }
            set { pk_producto = value; }
        }
        #endregion

        #endregion

    }
}
