using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using System.Data;
using Drarara.Base.ExcepcionWCF;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// <para>Wrapper della tabella <strong>saTipoProveedor</strong></para>
    /// <para>Classe che incapsula tutte le proprietà della tabella e le operazioni
    /// di aggiornamento, inserimento, cancellazione
    /// e ricerca sulla stessa, la classe si riferisce alla riga corrente della
    /// tabella suddetta.</para>
    ///<para>La classe implementa l'interfaccia 
    ///<see cref="Drarara.Administrativo.DefinicionBO.IPKTipoProveedorBO">
    ///IPKTipoProveedorBO</see></para>
    /// </summary>
    /// <remarks>
    /// Si rimanda alla documentazione di 
    /// <see cref="Drarara.Administrativo.DefinicionBO.ITipoProveedorBO">
    /// ITipoProveedorBO</see>
    /// e le interfacce ereditate ti tale interfaccia per informazioni sulle 
    /// proprietà
    /// della classe e la documentazione dei metodi definiti in quest'ultima.
    /// </remarks>
    [Serializable]
    [DatabaseTableAttribute("saTipoProveedor")]
    [Navegacion("Columna1", SqlDbType.VarChar, "tip_pro")]
    public class PKTipoProveedorBO : PKManejaConcurrenciaBO, IPKTipoProveedorBO
    {
        #region Attributi

        /// <summary>
        /// Holds the key in its three mapped forms; it is protected so derived classes can read it
        /// directly.
        /// </summary>
        protected string pk_tip_pro;

        #endregion
        #region Costruttori
        /// <summary>
        /// Leaves the key null; callers must set PK_Tip_Pro before the key is used to find a row.
        /// </summary>
        public PKTipoProveedorBO()
        { }


        /// <summary>
        /// The base class fills the key from the full object, so the two must agree on key column
        /// names.
        /// </summary>
        public PKTipoProveedorBO(ITipoProveedorBO objTipoProveedorBO)
            : base(objTipoProveedorBO)
        { }
        #endregion


        /// <summary>
        /// The same value feeds three parameters: Tip_Pro for read, Tip_ProOri for locating the row
        /// being updated, and CampoClave1 for navigation.
        /// </summary>
        [DatabaseColumn("Tip_Pro", ColumnDomain.String, Size = 6,
            CRUD = Buscar, IsPk = true)]
        [DatabaseColumn("Tip_ProOri", ColumnDomain.String, Size = 6,
            CRUD = Actualizar,
            IsPk = true)]
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 6,
            CRUD = Navegar, IsPk = true)]
        /// <summary>
        /// Chiave primaria
        /// </summary>
        public string PK_Tip_Pro
        {
            get { return pk_tip_pro; }
            set
            {
                // The setter raises no change notification, unlike the full objects; key changes
                // are not tracked here.
                if (pk_tip_pro != value)
                {
                    pk_tip_pro = value;
                }
            }
        }

    }
}
