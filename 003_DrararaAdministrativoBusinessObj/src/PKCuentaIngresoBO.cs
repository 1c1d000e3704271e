using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;
using Drarara.Base.BusinessObjects;
namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// <para>Wrapper della tabella <strong>saCuentaIngEgr</strong></para>
    /// <para>Classe che incapsula le proprietà della tabella e le operazioni
    /// di aggiornamento, inserimento, cancellazione
    /// e ricerca sulla stessa, la classe si riferisce alla riga corrente della
    /// tabella suddetta.</para>
    ///<para>La classe implementa l'interfaccia 
    ///<see cref="Drarara.Administrativo.DefinicionBO.IPKCuentaIngresoBO">
    ///IPKCuentaIngresoBO</see></para>
    /// </summary>
    /// <remarks>
    /// Si rimanda alla documentazione di <see cref="Drarara.Administrativo.DefinicionBO.ICuentaIngresoBO">
    /// ICuentaIngresoBO</see>
    /// e le interfacce ereditate ti tale interfaccia per informazioni sulle proprietà
    /// della classe e la documentazione dei metodi definiti in quest'ultima.
    /// </remarks>
    [Serializable]
    [DatabaseTableAttribute("saCuentaIngEgr")]
    [Navegacion("Columna1", SqlDbType.VarChar, "co_cta_ingr_egr")]
    public class PKCuentaIngresoBO : PKManejaConcurrenciaBO, IPKCuentaIngresoBO
    {
        /// <summary>
        /// Key value bound to three parameters of different roles.
        /// </summary>
        private string _pk_Co_Ingr;

        /// <summary>
        /// Leaves the key null until it is set.
        /// </summary>
        public PKCuentaIngresoBO()
        { }

        /// <summary>
        /// The base class copies the key from the full object.
        /// </summary>
        public PKCuentaIngresoBO(ICuentaIngresoBO objCuentaIngresoBO)
            : base(objCuentaIngresoBO)
        { }

        /// <summary>
        /// The property name differs from the column, which is co_cta_ingr_egr; the mapping uses
        /// the attribute names, not the property name.
        /// </summary>
        [DatabaseColumn("co_cta_ingr_egr", ColumnDomain.String, Size = 20,
            CRUD = Buscar, IsPk = true)]
        [DatabaseColumn("co_cta_ingr_egrOri", ColumnDomain.String, Size = 20,
            CRUD = Actualizar, IsPk = true)]
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 20,
            CRUD = Navegar, IsPk = true)]
        /// <summary>
        /// Chiave primaria
        /// </summary>
        public string Pk_Co_Ingr
        {
            get { return _pk_Co_Ingr; }
            set
            {
                // No change notification is raised when the key changes.
                if (_pk_Co_Ingr != value)
                {
                    _pk_Co_Ingr = value;
                }
            }
        }

    }
}
