using System;
using System.Linq;
using Drarara.Base.BusinessObjects;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.BusinessObjects;
using Drarara.Base;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Proporciona las propiedades que definen la clave primaria para la tabla: (saIntegr)
    /// </summary>
    [DatabaseTable("saIntegr")]
    [Navegacion("Columna1", System.Data.SqlDbType.Char, "inte_num")]
    [Serializable()]
    public class PKContabilizacionBO : PKManejaConcurrenciaBO,IPKContabilizacionBO
    {
        /// <summary>
        /// Held as text of up to 20 characters, while the record built from this table keeps the
        /// number as an int.
        /// </summary>
        protected string pk_inte_num;

        /// <summary>
        /// inicializa los valores
        /// </summary>
        public PKContabilizacionBO()
            : base()
        {
        }


        
        /// <summary>
        /// Instancia el Objeto de Contabilizacion basado en la Interfaz <see cref="IPKContabilizacionBO">IPKContabilizacionBO</see>
        ///   <param name="objContabilizacionBO">
        ///   Objeto El cual se utiliza para mapear al objeto interno de Contabilizacion
        /// </param>
        /// </summary>
        public PKContabilizacionBO(IContabilizacionBO objContabilizacionBO)
            : base(objContabilizacionBO)
        {
            // Only the inte_num key is copied from the source object; the base constructor
            // receives the rest.
            Pk_Inte_Num = objContabilizacionBO.Pk_Inte_Num;
        }

        /// <summary>
        /// Proporciona el acceso a la propiedad que se utilizara como PK en la columna: INTE_NUM
        /// </summary>
        [DatabaseColumn("INTE_NUMOri", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Actualizar)]
        [DatabaseColumn("INTE_NUM", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Buscar)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Char, Size = 20, IsPk = true, CRUD = Navegar)]
        public string Pk_Inte_Num
        {
            get { return pk_inte_num; }
            set
            {
                // Assigned with no change check and without notification.
                pk_inte_num = value;
            }
        }
    }
    
}
