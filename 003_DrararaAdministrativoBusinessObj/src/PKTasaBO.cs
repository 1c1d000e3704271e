using System;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using System.Data;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// <para>Wrapper della tabella <strong>saTasa</strong></para>
    /// <para>Classe che incapsula tutte le proprietà della tabella e le operazioni
    /// di aggiornamento, inserimento, cancellazione
    /// e ricerca sulla stessa, la classe si riferisce alla riga corrente della
    /// tabella suddetta.</para>
    ///<para>La classe implementa l'interfaccia 
    ///<see cref="Drarara.Administrativo.DefinicionBO.IPKTasaBO">
    ///IPKTasaBO</see></para>
    /// </summary>
    /// <remarks>
    /// Si rimanda alla documentazione di <see cref="Drarara.Administrativo.DefinicionBO.ITasaBO">
    /// ITasaBO</see>
    /// e le interfacce ereditate ti tale interfaccia per informazioni sulle proprietà
    /// della classe e la documentazione dei metodi definiti in quest'ultima.
    /// </remarks>
    [Serializable]
    [DatabaseTableAttribute("saTasa")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_mone")]
    [Navegacion("Columna2", SqlDbType.SmallDateTime, "fecha")]
    public class PKTasaBO : PKManejaConcurrenciaBO, IPKTasaBO
    {
        #region Attributi
        /// <summary>
        /// The key is composite: currency code plus date, so one currency can have one rate per
        /// date.
        /// </summary>
        private string _pk_Co_Mone;
        private DateTime _pk_Fecha;
        #endregion
        #region Costruttori
        /// <summary>
        /// The date part defaults to today, so a new rate is keyed to the current day unless a date
        /// is set; the currency stays null.
        /// </summary>
        public PKTasaBO()
        {
            _pk_Fecha = DateTime.Today;
        }

        /// <summary>
        /// Unlike the other key classes, this fills the key through the helper instead of the base
        /// constructor; the base default constructor runs first.
        /// </summary>
        public PKTasaBO(ITasaBO objTasaBO)
        {
            this.ActualizarObjetoPkDesdeObjetoBase(objTasaBO);
        }
        #endregion

        /// <summary>
        /// The Fecha column is not marked as key, while FechaOri and CampoClave2 are, so the date
        /// being written can differ from the date used to locate the row.
        /// </summary>
        [DatabaseColumn("FechaOri", ColumnDomain.DateTime, IsPk = true,
        CRUD = Actualizar)]
        [DatabaseColumn("Fecha", ColumnDomain.DateTime,
        CRUD = Buscar)]
        [DatabaseColumn("CampoClave2", ColumnDomain.DateTime, IsPk = true,
        CRUD = Navegar)]
        /// <summary>
        /// Proprietà relativa al codice nel database alla quale 
        /// fa il mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Fecha (PK)</strong></remarks>
        public DateTime Pk_Fecha
        {
            get { return _pk_Fecha; }
            set
            {
                // DateTime equality includes the time part, so the same day with a different time
                // counts as a change.
                if (_pk_Fecha != value)
                {
                    _pk_Fecha = value;
                }
            }
        }

        /// <summary>
        /// Co_MoneOri locates the existing row and Co_Mone carries the new code; CampoClave1 pairs
        /// with CampoClave2 for navigation.
        /// </summary>
        [DatabaseColumn("Co_MoneOri", ColumnDomain.String, Size = 6,
            CRUD = Actualizar, IsPk = true)]
        [DatabaseColumn("Co_Mone", ColumnDomain.String, Size = 6,
            CRUD = Buscar | BuscarRenglones, IsPk = true)]
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 6,
        CRUD = Navegar, IsPk = true)]
        /// <summary>
        /// Proprietà relativa al codice nel database alla quale 
        /// fa il mapping l'oggetto
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Pk_Co_Mone (PK)</strong></remarks>
        public string Pk_Co_Mone
        {
            get { return _pk_Co_Mone; }
            set
            {
                // Key changes raise no notification here.
                if (_pk_Co_Mone != value)
                {
                    _pk_Co_Mone = value;
                }
            }
        }
    }
}
