using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// <para>Wrapper della tabella <strong>saVendedor</strong></para>
    /// <para>Classe che incapsula le proprietà della tabella e le operazioni
    /// di aggiornamento, inserimento, cancellazione
    /// e ricerca sulla stessa, la classe si riferisce alla riga corrente della
    /// tabella suddetta.</para>
    ///<para>La classe implementa l'interfaccia 
    ///<see cref="Drarara.Administrativo.DefinicionBO.IPKVendedorBO">
    ///IPKVendedorBO</see></para>
    /// </summary>
    /// <remarks>
    /// Si rimanda alla documentazione di <see cref="Drarara.Administrativo.DefinicionBO.IVendedorBO">
    /// IVendedorBO</see>
    /// e le interfacce ereditate ti tale interfaccia per informazioni sulle proprietà
    /// della classe e la documentazione dei metodi definiti in quest'ultima.
    /// </remarks>
    [Serializable]
    [DatabaseTableAttribute("saVendedor")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_ven")]
    public class PKVendedorBO : PKManejaConcurrenciaBO, IPKVendedorBO
    {
        /// <summary>
        /// Single key value bound to three parameters of different roles.
        /// </summary>
        private string _pk_Co_Ven;

        /// <summary>
        /// Leaves the key null until it is set.
        /// </summary>
        public PKVendedorBO()
        { }

        /// <summary>
        /// The base class copies the key from the full object.
        /// </summary>
        public PKVendedorBO(IVendedorBO objVendedorBO)
            : base(objVendedorBO)
        { }

        /// <summary>
        /// Co_Ven is sent on read, Co_VenOri locates the existing row for update, and CampoClave1
        /// serves navigation; all three share size 6.
        /// </summary>
        [DatabaseColumn("Co_Ven", ColumnDomain.String, Size = 6,
            CRUD = Buscar, IsPk = true)]
        [DatabaseColumn("Co_VenOri", ColumnDomain.String, Size = 6,
            CRUD = Actualizar, IsPk = true)]
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 6,
        CRUD = Navegar, IsPk = true)]
        /// <summary>
        /// Chiave primaria
        /// </summary>
        public string Pk_Co_Ven
        {
            get { return _pk_Co_Ven; }
            set
            {
                // Assigning a new key raises no notification here.
                if (_pk_Co_Ven != value)
                {
                    _pk_Co_Ven = value;
                }
            }
        }
    }
}
