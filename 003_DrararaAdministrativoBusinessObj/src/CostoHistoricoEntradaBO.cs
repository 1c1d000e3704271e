/*
 * Holds one incoming stock cost entry for an article: warehouse, source document, quantities, unit
 * cost and dates, stored in saCostoHistoricoEntrada. Pk_Co_Art and Cod_Costo_Historico_Entrada are
 * mapped through DatabaseColumn attributes to a current-value column and an "Ori" column. Most
 * setters return early on an unchanged value, and only Pk_Co_Art raises a property-change
 * notification. Serialization works by reflection: GetObjectData writes every public property
 * except EventRenglonCambio under its own name, and the protected constructor reads the same names
 * back, so both filters must stay identical. RenglonValido is overridden with an empty body, so
 * calling it on this row does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects

{
    /// <summary>
    /// The class-level column attribute only carries the ProximoCodigo flag under the name "Campo".
    /// It is separate from the per-property mappings below.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saCostoHistoricoEntrada")]
    [DatabaseColumn("Campo",ColumnDomain.String, CRUD = ProximoCodigo)]
    public class CostoHistoricoEntradaBO : RenglonesBO, ISerializable, ICostoHistoricoEntradaBO
    {
        #region Variables Internas

        private Guid _pkCodCostoHistoricoEntrada;
        private Guid _co_art_rowGuid;
        private string _co_alma;
        private string _tipo_doc;
        private Guid _doc_orig;
        /// <summary>
        /// Backs Total_Art, not a property named Cantidad.
        /// </summary>
        private decimal _cantidad;
        private decimal _cantidad_usada;
        /// <summary>
        /// Backs Cost_Unit.
        /// </summary>
        private decimal _costo;
        private DateTime _fecha_registro;
        private DateTime _fecha_emision;
        private DateTime _fecha_recepcion;
        private decimal _cantidad_salida;
        private Guid _co_costo_historico_salida;
        private char _tipoCosto;
        private string _documento;
        private string _numeroDocumento;
        private string _pkCoArt;
        private char _tipo_trans;
        private decimal _cantidad_disponible;
        private decimal _costo_ponderado;
        /// <summary>
        /// Stays null until Lista_Costos is assigned, because no constructor creates it. The setter
        /// stores the caller's list instance as is.
        /// </summary>
        private List<ICostoHistoricoEntradaBO> _lista_costos;
        private bool _borrado_individual;
        private string _coArtD;
        private string _coArtH;
        #endregion

        #region Propiedades

        /// <summary>
        /// The plain column carries the value for Crear, Buscar and Actualizar. The "Ori" column is
        /// flagged GetObjectOld and is used only for Actualizar and Eliminar.
        /// </summary>
        [DatabaseColumn("Co_Art", ColumnDomain.String, Size = 20, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_ArtOri", ColumnDomain.String, Size = 20, IsPk = true, CRUD = Actualizar | Eliminar, GetObjectOld = true)]
        public string Pk_Co_Art
        {
            get { return _pkCoArt; }
            set
            {
                // String == is an ordinal comparison, so "a" to "A" counts as a change and fires
                // the event. Assigning the same text returns before any notification.
                if (_pkCoArt == value)
                    return;
                _pkCoArt = value;
                // The literal must match the property name, or listeners that bind by name will
                // miss the change.
                OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Art"));
            }
        }

        /// <summary>
        /// Same two-column pattern as Pk_Co_Art: the current value on create, read and update,
        /// the original from the old object on update and delete.
        /// </summary>
        [DatabaseColumn("Cod_Costo_Historico_Entrada", ColumnDomain.Guid, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Cod_Costo_Historico_EntradaOri", ColumnDomain.Guid, IsPk = true, CRUD = Actualizar | Eliminar, GetObjectOld = true)]
        public Guid Cod_Costo_Historico_Entrada
        {
            get { return _pkCodCostoHistoricoEntrada; }
            // Unlike Pk_Co_Art, this key setter raises no change notification.
            set
            {
                if (_pkCodCostoHistoricoEntrada == value)
                    return;
                _pkCodCostoHistoricoEntrada = value;
            }
        }

        public Guid Cod_Costo_Historico_Salida
        {
            get { return _co_costo_historico_salida; }
            set
            {
                if (_co_costo_historico_salida == value)
                    return;
                _co_costo_historico_salida = value;
            }
        }

        public Guid RowGuid_Articulo
        {
            get { return _co_art_rowGuid; }
            set
            {
                if (_co_art_rowGuid == value)
                    return;
                _co_art_rowGuid = value;
            }
        }

        public string Co_Alma
        {
            get { return _co_alma; }
            set
            {
                if (_co_alma == value)
                    return;
                _co_alma = value;
            }
        }

        public string Tipo_Doc
        {
            get { return _tipo_doc; }
            set
            {
                if (_tipo_doc == value)
                    return;
                _tipo_doc = value;
            }
        }

        public char Tipo_Trans
        {
            get { return _tipo_trans; }
            set { _tipo_trans = value; }
        }

        public Guid Doc_Orig
        {
            get { return _doc_orig; }
            set
            {
                if (_doc_orig == value)
                    return;
                _doc_orig = value;
            }
        }

        public decimal Total_Art
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad == value)
                    return;
                _cantidad = value;
            }
        }
        
        public decimal Cantidad_Usada
        {
            get { return _cantidad_usada; }
            set
            {
                if (_cantidad_usada == value)
                    return;
                _cantidad_usada = value;
            }
        }

        /// <summary>
        /// Nothing here derives this from Total_Art or Cantidad_Usada. It holds whatever the caller
        /// assigns, and the setter has no equality check.
        /// </summary>
        public decimal Cantidad_Disponible
        {
            get { return _cantidad_disponible; }
            set { _cantidad_disponible = value; }
        }

        public decimal Cantidad_Salida
        {
            get { return _cantidad_salida; }
            set
            {
                if (_cantidad_salida == value)
                    return;
                _cantidad_salida = value;
            }
        }

        public decimal Cost_Unit
        {
            get { return _costo; }
            set
            {
                if (_costo == value)
                    return;
                _costo = value;
            }
        }

        /// <summary>
        /// A stored value, not computed from Cost_Unit or Lista_Costos in this class.
        /// </summary>
        public decimal Costo_Ponderado
        {
            get { return _costo_ponderado; }
            set { _costo_ponderado = value; }
        }

        public DateTime Fecha_Registro
        {
            get { return _fecha_registro; }
            set
            {
                if (_fecha_registro == value)
                    return;
                _fecha_registro = value;
            }
        }

        public DateTime Fecha_Emision
        {
            get { return _fecha_emision; }
            set
            {
                if (_fecha_emision == value)
                    return;
                _fecha_emision = value;
            }
        }

        public DateTime Fecha_Recepcion
        {
            get { return _fecha_recepcion; }
            set
            {
                if (_fecha_recepcion == value)
                    return;
                _fecha_recepcion = value;
            }
        }

        public List<ICostoHistoricoEntradaBO> Lista_Costos
        {
            get { return _lista_costos; }
            set { _lista_costos = value; }
        }

        public bool Borrado_Individual
        {
            get { return _borrado_individual; }
            set { _borrado_individual = value; }
        }

        public char Tipo_Costo
        {
            get { return _tipoCosto; }
            set
            {
                if (_tipoCosto == value)
                    return;
                _tipoCosto = value;
            }
        }

        public string Documento
        {
            get { return _documento; }
            set
            {
                if (_documento == value)
                    return;
                _documento = value;
            }
        }

        public string Numero_Documento
        {
            get { return _numeroDocumento; }
            set
            {
                if (_numeroDocumento == value)
                    return;
                _numeroDocumento = value;
            }
        }

        /// <summary>
        /// Co_ArtD and Co_ArtH are plain string holders with no column mapping on them in this
        /// class.
        /// </summary>
        public string Co_ArtD
        {
            get { return _coArtD; }
            set { _coArtD = value; }
        }

        public string Co_ArtH
        {
            get { return _coArtH; }
            set { _coArtH = value; }
        }

        #endregion

        #region Constructores
        /// <summary>
        /// All fields keep their defaults: Guid.Empty, null strings and list, zero decimals,
        /// DateTime.MinValue and '\0' chars.
        /// </summary>
        public CostoHistoricoEntradaBO()
        {
        }

        public CostoHistoricoEntradaBO(IPKCostoHistoricoEntradaBO objPk_Aju)
        {
        }
        #endregion


        #region ISerializable Members

        /// <summary>
        /// Every public instance property except EventRenglonCambio, inherited ones included, must
        /// have a setter and an entry in info. A missing name makes GetValue throw
        /// SerializationException. A read-only property makes SetValue throw.
        /// </summary>
        protected CostoHistoricoEntradaBO(SerializationInfo info, StreamingContext context)
        {
            // GetType() returns the runtime type, so a subclass's extra public properties are also
            // read.
            foreach (PropertyInfo propInfo in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                propInfo.SetValue(this, info.GetValue(propInfo.Name, propInfo.PropertyType), null);
        }

        /// <summary>
        /// Each value is added boxed under the property name. Lista_Costos goes in as the list
        /// itself, so its elements must be serializable too.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // This filter must match the constructor's; otherwise a written name has no reader, or
            // a read name was never written.
            foreach (PropertyInfo propInfo in GetType().GetProperties().Where(p => p.Name != "EventRenglonCambio"))
                info.AddValue(propInfo.Name, propInfo.GetValue(this, null));
        }

        #endregion

        #region Metodos
        public override void RenglonValido(object objPadre, int iOriComprobante)
        {

        }
        #endregion  

    }
}
