using System;
using System.ComponentModel;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la entidad de negocio correspondiente a la clase Moneda.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saMoneda"),
    DatabaseColumn("Campo", dataType: ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class MonedaBO : TablaBO, IMonedaBO
    {
        #region Declaraciones   
        /// <summary>
        /// The currency code is mapped twice: Co_Mone for read and update, and Co_MoneOri, taken
        /// from the old object, for update. This lets the key itself be changed: the new value is
        /// written while the row is still located by the previous one.
        /// </summary>
        private string _pk_Co_Mone;
        private string _mone_Des;
        private Decimal _cambio;
        private Boolean _relacion;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor 
        /// </summary>
        public MonedaBO()
        {
            // Defaults give a new currency an empty code and description, an exchange rate of 1
            // and no relation flag. A rate of 1 means amounts convert unchanged until a rate is
            // entered.
            Pk_Co_Mone = string.Empty;
            Mone_Des = string.Empty;
            Cambio = 1;
            Relacion = false;
        }
        #endregion

        #region Constructor Copia

        /// <summary>
        /// Constructor Copia
        /// </summary>
        public MonedaBO(IPKMonedaBO objPK_MonedaBO)
        {

        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Campo que obtiene/establece el valor de 6 caracteres  
        /// correspondiente al campo Pk_Co_Mone de la tabla 'saMoneda'
        /// </summary>
        [DatabaseColumn("Co_Mone", dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar),
        DatabaseColumn("Co_MoneOri",  dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Mone
        {
            get { return _pk_Co_Mone; }
            set
            {
                // Notification fires only on a real change. Setting the same code again raises
                // nothing, so listeners never see a change that did not happen.
                if (_pk_Co_Mone == value) return;
                _pk_Co_Mone = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Mone"));
            }
        }

        /// <summary>
        /// Campo que obtiene/establece el valor de 60 caracteres  
        /// correspondiente al campo Mone_Des de la tabla 'saMoneda'
        /// </summary>
        [DatabaseColumn("Mone_Des", dataType: ColumnDomain.Char, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Mone_Des
        {
            get { return _mone_Des; }
            set
            {
                if (_mone_Des == value) return;
                _mone_Des = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Mone_Des"));
            }
        }

        /// <summary>
        /// Campo que obtiene/establece el monto  
        /// correspondiente al campo Cambio de la tabla 'saMoneda'
        /// </summary>
        [DatabaseColumn("Cambio", dataType: ColumnDomain.Decimal, Nullable = false)]
        public Decimal Cambio
        {
            get { return _cambio; }
            set
            {
                // Decimal equality ignores scale, so setting 1.00 over 1 counts as no change and
                // raises no notification.
                if (_cambio == value) return;
                _cambio = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Cambio"));
            }
        }

        /// <summary>
        /// Campo que obtiene/establece el estado del campo
        /// correspondiente al campo 'relacion'
        /// de la tabla 'saMoneda'
        /// </summary>
        
        [DatabaseColumn("Relacion", dataType: ColumnDomain.Boolean)]
        public bool Relacion
        {
            get { return _relacion; }
            set
            {
                if (_relacion == value) return;
                _relacion = value;
                OnPropertyChanged(new PropertyChangedEventArgs("Relacion"));
            }
        }
        #endregion
    }
}
