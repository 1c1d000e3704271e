using System;
using System.ComponentModel;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseTable("saOrdenCompra")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    /// <summary>
    /// Clase que contiene la definición de las propiedades que pertenecen a la Tabla  OrdenCompraBO de la
    /// Base de Datos del Sistema de Administrativo, además contempla el manejo de las implementaciones de las
    /// funciones y operaciones necesarias en los elementos del Modulo de Compra.
    /// </summary>
    public partial class OrdenCompraBO : ProcesoCompraBO<OrdenCompraRenglonBO, IOrdenCompraRenglonBO>, IOrdenCompraBO, IProcesoCompraBO<IOrdenCompraRenglonBO>, ITablaConRenglonesBO<IOrdenCompraRenglonBO>, ITablaBO, IManejaConcurrenciaBO, IPersistenteBO, IBaseBO, ICloneable, IPKOrdenCompraBO, IPKProcesoCompraBO, IPKManejaConcurrenciaBO, IPKPersistenteBO, IPKBaseBO
    {
        /// <summary>
        /// Constructor de la clase que establece el valor de la propiedad Contexto 
        /// </summary>
        public OrdenCompraBO()
        {
            // Every purchase order starts with the purchase order screen as its context.
            Contexto = AuxiliarDefinicionBO.IdPantalla.OrdenCompra;
        }
        /// <summary>
        /// Constructor de la clase OrdenCompraBO que recibe como argumento un objeto que contiene la propiedad 
        /// llave de la clase OrdenCompraBO
        /// </summary>
        /// <param name=*objPk_OrdenCompraBO*>Clase OrdenCompraBO</param>
        public OrdenCompraBO(IPKOrdenCompraBO objPk_OrdenCompraBO)
            : this()
        {
            this.ActualizarObjetoBaseDesdeObjeto(objPk_OrdenCompraBO);
        }

        /// <summary>
        /// This converts the one-character Status code into display text: '0', '1' and '2' map to
        /// the three processing states. Any other code shows an empty string, and the value is
        /// never persisted.
        /// </summary>
        public string StatusMostrar
        {
            get
            {
                switch (Status)
                {
                    case '0':
                        return "Sin Procesar";
                    case '1':
                        return "Parc. Procesado";
                    case '2':
                        return "Procesado";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Se obtiene  o establece la Fecha del Documento de la Orden de Compra 
        /// </summary>
        [DatabaseColumn("Fec_Emis", ColumnDomain.DateTime, Nullable = false)]
        public new DateTime Fec_Emis
        {
            get { return _fec_Emis; }
            set
            {
                if (_fec_Emis != value)
                {
                    _fec_Emis = value;
                    // Fec_Reg is updated before the change event is raised, so listeners already
                    // see both dates in agreement.
                    Fec_Reg = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Fec_Emis"));
                }
            }
        }
    }
}
