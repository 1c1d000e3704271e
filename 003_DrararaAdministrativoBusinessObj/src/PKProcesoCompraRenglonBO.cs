using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    /// <summary>
    /// Clase que contiene la definición de las propiedades que pertenecen a la llave primaria de los renglones de los procesos
    /// de compra de la Base de Datos del Sistema de Administrativo, además contempla el manejo de las implementaciones de las funciones
    ///  y operaciones necesarias en los objetos del Modulo de Compra.
    /// </summary>
    public class PKProcesoCompraRenglonBO : PKRenlgonBO, IPKProcesoCompraRenglonBO, IPKRenglonBO, IPKBaseBO
    {
        /// <summary>
        /// Constructor de la clase   PKProcesoCompraRenglonBO donde se inicializan las variables
        /// </summary>
        public PKProcesoCompraRenglonBO()
        {
            // The document number starts empty rather than null, so a new key compares and
            // persists as an empty string.
            _pk_Doc_Num = string.Empty;
        }

        /// <summary>
        /// Constructor de la clase   PKProcesoCompraRenglonBO que recibe como argumento un objeto  que contiene la Primera Llave 
        /// (codigo del doc) de la clase ProcesoCompraRenglonBO
        /// </summary>
        /// <param name=*objProcesoCompraRenglonBO*>Clase    ProcesoCompraRenglonBO</param>
        public PKProcesoCompraRenglonBO(IProcesoCompraRenglonBO objProcesoCompraRenglonBO)
            : base(objProcesoCompraRenglonBO)
        {
            // The base constructor runs first with the same object, and then the key fields are
            // refreshed from it.
            this.ActualizarObjetoPkDesdeObjetoBase(objProcesoCompraRenglonBO);
        }

        private string _pk_Doc_Num;

        /// <summary>
        /// Se obtiene  o se establece Pk_Doc_Num, representa número del documento la base de datos 
        /// </summary>
        [DatabaseColumn("Doc_NumOri", ColumnDomain.VarChar, IsPk = true, Size = 20, CRUD = Eliminar)]
        public string Pk_Doc_Num
        {
            get { return _pk_Doc_Num; }
            // This setter only stores the value and raises no change notification.
            set { if (_pk_Doc_Num != value) _pk_Doc_Num = value; }
        }

        private AuxiliarDefinicionBO.IdPantalla _contexto;

        public AuxiliarDefinicionBO.IdPantalla Contexto
        {
            get { return this._contexto; }
            // The backing field defaults to the enum's zero value until a subclass constructor
            // assigns a screen.
            set { if (this._contexto != value) this._contexto = value; }
        }
    }
}
