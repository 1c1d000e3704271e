using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable()]
    [DatabaseTable("saImpuestoSobreVenta")]
    [Navegacion("Columna1",       //Nombre de la columna que tendrá el título en la búsqueda del extender 
                        System.Data.SqlDbType.VarChar,    //Tipo de la columna que tendrá el titulo
                        "fecha" )]    //Nombre de la columna titulo donde traerá el identificador en la búsqueda      
    public class PKImpuestoSobreVentaBO : PKManejaConcurrenciaBO, IPKImpuestoSobreVentaBO
    {
        protected DateTime _pk_Fecha;

        /// <summary>
        /// A new key defaults to today's date, with no time part.
        /// </summary>
        public PKImpuestoSobreVentaBO()
            : base()
        {
            _pk_Fecha = DateTime.Today;
        }

        /// <summary>
        /// The base constructor handles taking the key from the given object; the date is not
        /// defaulted here.
        /// </summary>
        public PKImpuestoSobreVentaBO(IImpuestoSobreVentaBO objImpuestoSobreVentaBO)
            : base(objImpuestoSobreVentaBO)
        {
        }

        /// <summary>
        /// One property maps to three key columns, each used under a different CRUD code.
        /// </summary>
        [DatabaseColumn("FechaOri", ColumnDomain.DateTime, IsPk = true, CRUD = 8)]
        [DatabaseColumn("CampoClave1", ColumnDomain.DateTime, IsPk = true, CRUD = 32)]
        [DatabaseColumn("Fecha", ColumnDomain.DateTime, IsPk = true, CRUD = 66)] 
        public DateTime Pk_Fecha
        {
            get
            {
                return _pk_Fecha;
            }
            set
            {
                // The value is only stored when it differs; no change event is raised either way.
                if (_pk_Fecha != value)
                {
                    _pk_Fecha = value;
                }
            }
        }
    }
}
