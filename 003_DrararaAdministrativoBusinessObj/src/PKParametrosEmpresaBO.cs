using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// <para>Wrapper della tabella <strong>saParametrosEmpresa</strong></para>
    /// <para>Classe per il wrap della tabella dei parametri aziendali,
    /// incapsula tutte le proprietà della tabella e le operazioni di 
    /// aggiornamento, inserimento, cancellazione
    /// e ricerca sulla stessa, la classe si riferisce alla riga corrente della
    /// tabella suddetta.</para>
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("PAR_EMP")]
    [Navegacion("Columna1", SqlDbType.VarChar, "COD_EMP")]
    public class PKParametrosEmpresaBO : PKManejaConcurrenciaBO, IPKParametrosEmpresaBO
    {
        /// <summary>
        /// Key value used for both the COD_EMP column and the generic CampoClave1 key.
        /// </summary>
        protected string _pk_Cod_Emp;
        #region Costruttori
        /// <summary>
        /// The key starts as null until a caller assigns it.
        /// </summary>
        public PKParametrosEmpresaBO()
        { }


        /// <summary>
        /// The passed object is never read and only the parameterless base is called, so the key
        /// stays null and must be set afterwards.
        /// </summary>
        public PKParametrosEmpresaBO(ParametrosEmpresaBO objParametrosEmpresaBO)
            :base()
        { }
        #endregion

        /// <summary>
        /// COD_EMP is declared with size 10 while CampoClave1 allows 20, so the same value is bound
        /// with two different limits.
        /// </summary>
        [DatabaseColumn("COD_EMP", ColumnDomain.String, Size = 10,
            CRUD = Buscar, IsPk = true)]
        [DatabaseColumn("CampoClave1", ColumnDomain.String, Size = 20,
            CRUD = Navegar, IsPk = true)]
        /// <summary>
        /// Proprietà relativa al codice dell'azienda nel database alla quale 
        /// fa il mapping l'oggetto (PrimaryKey)
        /// </summary>
        /// <remarks>Il valore di questa proprietà è:
        /// <strong>Pk_Cod_Emp</strong></remarks>
        public string Pk_Cod_Emp
        {
            get { return _pk_Cod_Emp; }
            set
            {
                // No change notification is raised when the key changes.
                if (_pk_Cod_Emp != value)
                {
                    _pk_Cod_Emp = value;
                }
            }
        }
    }
}
