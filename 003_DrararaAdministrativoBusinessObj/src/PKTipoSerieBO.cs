using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using System.Data;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// <para>Wrapper della tabella <strong>saSerieTipo</strong></para>
    /// <para>Classe che incapsula tutte le proprietà della tabella e le operazioni
    /// di aggiornamento, inserimento, cancellazione
    /// e ricerca sulla stessa, la classe si riferisce alla riga corrente della
    /// tabella suddetta.</para>
    ///<para>La classe implementa l'interfaccia 
    ///<see cref="Drarara.Administrativo.DefinicionBO.IPKTipoSerieBO">
    ///IPKTipoSerieBO</see></para>
    /// </summary>
    /// <remarks>
    /// Si rimanda alla documentazione di <see cref="Drarara.Administrativo.DefinicionBO.ITipoSerieBO">
    /// ITipoSerieBO</see>
    /// e le interfacce ereditate ti tale interfaccia per informazioni sulle proprietà
    /// della classe e la documentazione dei metodi definiti in quest'ultima.
    /// </remarks>
    [Serializable]
    [DatabaseTableAttribute("saSerieTipo")]
    [Navegacion("Columna1", SqlDbType.VarChar, "Co_Tipo_Serie")]
    public class PKTipoSerieBO : PKManejaConcurrenciaBO, IPKTipoSerieBO
    {
        /// <summary>
        /// Key value bound to three parameters of different roles.
        /// </summary>
        private string _pk_Co_Tipo_Serie;

        /// <summary>
        /// Leaves the key null until it is set.
        /// </summary>
        public PKTipoSerieBO()
        { }

        /// <summary>
        /// The base class copies the key from the full object.
        /// </summary>
        public PKTipoSerieBO(ITipoSerieBO objTipoSerieBO)
            : base(objTipoSerieBO)
        { }
        /// <summary>
        /// As in the other keys, the Ori column is marked for update and CampoClave1 for
        /// navigation.
        /// </summary>
        [DatabaseColumn("Co_Tipo_Serie", ColumnDomain.String, Size = 6,
            CRUD = Buscar | BuscarRenglones, IsPk = true)]
        [DatabaseColumn("Co_Tipo_SerieOri", ColumnDomain.String, Size = 6,
            CRUD = Actualizar, IsPk = true)]
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 6,
            CRUD = Navegar, IsPk = true)]
        /// <summary>
        /// Chiave primaria
        /// </summary>
        public string Pk_Co_Tipo_Serie
        {
            get { return _pk_Co_Tipo_Serie; }
            set
            {
                // No change notification is raised when the key changes.
                if (_pk_Co_Tipo_Serie != value)
                {
                    _pk_Co_Tipo_Serie = value;
                }
            }
        }
    }
}
