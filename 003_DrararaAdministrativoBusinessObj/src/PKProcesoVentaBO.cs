/*
 * Holds the primary key of a sales document (invoice, customer return and the like), generic over
 * the document interface and its row interface. The single key value, Pk_Doc_Num, is bound to
 * three columns by CRUD operation: Doc_NumOri when updating, Doc_Num when searching the header or
 * its rows, and CampoClave1 when navigating. The constructor that takes an IOBJ hands it to
 * PKManejaConcurrenciaBO, and derived key classes such as PKFacturaVentaBO then set Contexto to
 * their own screen.
 */
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;
using System.ServiceModel;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Clase que implementa la interfaz <see cref="Drarara.Administrativo.DefinicionBO.IPKProcesoVentaBO">IPKProcesoVentaBO</see>.
    /// </summary>
    /// <remarks></remarks>
    /// 
    [SerializableAttribute()]
    public class PKProcesoVentaBO<IOBJ,IOBJRGL> : PKManejaConcurrenciaBO,  
        IPKProcesoVentaBO where IOBJ : IProcesoVentaBO<IOBJRGL>
    {
        private string _pk_Doc_Num;
        /// <summary>
        /// <see cref="IPKProcesoVentaBO"/>
        /// </summary>
        /// <value></value>
        /// <returns>
        /// <see cref="IPKProcesoVentaBO"/>
        /// </returns>
        /// <remarks></remarks>
        [DatabaseColumn("Doc_NumOri", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Actualizar),
            DatabaseColumn("Doc_Num", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Buscar | BuscarRenglones),
            DatabaseColumn("CampoClave1", ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Navegar)]
        public string Pk_Doc_Num
        {
            get { return this._pk_Doc_Num; }
            set
            {
                // Assigns only when the value differs; unlike the row objects, no change
                // notification is raised here.
                if (this._pk_Doc_Num != value)
                {
                    this._pk_Doc_Num = value;
                }
            }
        }

        /// <summary>
        /// Stays at the enum's default value until a derived constructor assigns its screen, for
        /// example IdPantalla.FacturaVenta or IdPantalla.DevolucionCliente.
        /// </summary>
        private AuxiliarDefinicionBO.IdPantalla _contexto;

        public AuxiliarDefinicionBO.IdPantalla Contexto { get => _contexto; set => _contexto = value; }

        /// <summary>
        /// The import-related properties and Co_Cliente below carry no DatabaseColumn attribute, so
        /// none of them is bound to a column by this class.
        /// </summary>
        private bool _esImportacion;

        public bool EsImportacion { get => _esImportacion; set => _esImportacion = value; }

        private bool _esFiltrarNavegacionImportacion;

        public bool EsFiltrarNavegacionImportacion { get => _esFiltrarNavegacionImportacion; set => _esFiltrarNavegacionImportacion = value; }
        private AuxiliarDefinicionBO.IdPantalla _contextoDestinoImportacion;

        public AuxiliarDefinicionBO.IdPantalla ContextoDestinoImportacion { get => _contextoDestinoImportacion; set => _contextoDestinoImportacion = value; }
        private string _co_Cliente;
        public string Co_Cliente { get => _co_Cliente; set => _co_Cliente = value; }

        /// <summary>
        /// Contructor de la clase PKProcesoVentaBO
        /// </summary>
        /// <remarks></remarks>
        public PKProcesoVentaBO()
        {
        }

        /// <summary>
        /// PKProcesoVentaBO overloaded constructor basado en IProcesoVentaBO.
        /// </summary>
        /// <param name="objProcesoVentaBO">IProcesoVentaBO</param>
        /// <remarks></remarks>
        public PKProcesoVentaBO(IOBJ objProcesoVentaBO) : base(objProcesoVentaBO)
        {
        }
    }
}
