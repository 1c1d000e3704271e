/*
 * Holds the three key values of a saCheque row: check, checkbook and line number. The attributes
 * map PkCoCheq and PkCoChra to the columns used for deleting and to Columna2 and Columna1 for
 * searching. The sizes line up with the class-level ProximoCodigo columns: Columna1 has size 6,
 * like Co_ChraOri, and Columna2 has size 20, like Co_CheqOri. Setters only store the value and
 * raise no change notification.
 */
using System;
using System.Windows.Forms;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using Drarara.Base.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.ExcepcionWCF;


namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la entidad de negocio correspondiente a la clase PKSaCheque.
    /// </summary>
    [Serializable()]
    [DatabaseTable("saCheque"),
    DatabaseColumn("Columna1", dataType: ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo),
    DatabaseColumn("Columna2", dataType: ColumnDomain.VarChar, Size = 20, CRUD = ProximoCodigo)]
    public class PKChequeraRenglonBO : PKPersistenteBO, IPKChequeraRenglonBO
    {
        /// <summary>
        /// The parameterless constructor sets none of these, so the two strings start as null and
        /// _pkRengNum starts at 0.
        /// </summary>
        protected string _pkCoCheq;
        protected string _pkCoChra;
        protected int _pkRengNum;
        #region Constructor
        /// <summary>
        /// Constructor 
        /// </summary>
        public PKChequeraRenglonBO()
        {

        }
        #endregion

        #region Constructor Copia
        /// <summary>
        /// Constructor Copia
        /// </summary>
        public PKChequeraRenglonBO(IPersistenteBO bo)
            : base(bo)
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// llave PkCoCheq
        /// </summary>
        [DatabaseColumn("Co_CheqOri", dataType: ColumnDomain.VarChar, Size = 20, IsPk = true, CRUD = Eliminar),
        DatabaseColumn("Columna2", dataType: ColumnDomain.VarChar, CRUD = Buscar)]
        public string PkCoCheq
        {
            get { return _pkCoCheq; }
            set
            {
                if (_pkCoCheq == value) return;
                _pkCoCheq = value;
            }
        }

        /// <summary>
        /// llave PkCoChra
        /// </summary>
        [DatabaseColumn("Co_ChraOri", dataType: ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Eliminar),
        DatabaseColumn("Columna1", dataType: ColumnDomain.VarChar, CRUD = Buscar)]
        public string PkCoChra
        {
            get { return _pkCoChra; }
            set
            {
                if (_pkCoChra == value) return;
                _pkCoChra = value;
            }
        }

        /// <summary>
        /// llave Pk_Reng_Num
        /// </summary>
        [DatabaseColumn("Reng_NumOri", dataType: ColumnDomain.Integer, IsPk = true, CRUD = Eliminar)]
        public int Pk_Reng_Num
        {
            // Pk_Reng_Num carries only an Eliminar mapping, so the line number takes part in
            // deletes but not in the Buscar column set, which is built from the two string keys
            // alone.
            get { return _pkRengNum; }
            set
            {
                if (_pkRengNum == value) return;
                _pkRengNum = value;
            }
        }
        #endregion
    }
}
