/*
 * Holds one row of table saTipoImpMun: a code in Pk_Co_Imun, mapped twice so it can be renamed,
 * and a description in Desc_Imp flagged as the descriptive column. Two class-level columns, Campo1
 * and Campo2, have no properties. Both setters store only changed values and raise a property
 * change, and neither makes a key-change call.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.ComponentModel;

namespace Drarara.Administrativo.BusinessObjects
{
    [Serializable]
    [DatabaseColumn("Campo1", ColumnDomain.Char, Size = 15, CRUD = 16)]
    [DatabaseColumn("Campo2", ColumnDomain.Char, Size = 15, CRUD = 16)]
    [DatabaseTable("saTipoImpMun")]    
    public class TipoImpuestoMunBO : TablaBO, ITipoImpuestoMunBO
    {
        #region Variables 

        private string _pk_Co_Imun;
        private string _desc_Imp;

        #endregion Variables

        #region Constructores

        /// <summary>
        /// Sets the backing fields directly, so no change notices fire at construction and both
        /// values start as empty strings rather than null.
        /// </summary>
        public TipoImpuestoMunBO()
        {
            _pk_Co_Imun = String.Empty;
            _desc_Imp = String.Empty;
        }

        public TipoImpuestoMunBO(IPKImpuestoMunicipalBO objPk_TipoImpMun)
        { }

        #endregion Constructores

        #region Properties 

        /// <summary>
        /// The Ori column keeps the previous code for the WHERE clause, and co_imun is written on
        /// insert and update.
        /// </summary>
        [DatabaseColumn("co_imunOri", ColumnDomain.Char, Size = 15, IsPk = true, CRUD = Actualizar | Eliminar, GetObjectOld = true)]
        [DatabaseColumn("co_imun", ColumnDomain.Char, Size = 15, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public string Pk_Co_Imun
        {
            get { return _pk_Co_Imun; }
            set
            {
                if (_pk_Co_Imun != value)
                {
                    _pk_Co_Imun = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Imun"));
                }
            }
        }
        
        /// <summary>
        /// The column is declared Nullable = false, and the parameterless constructor starts it as
        /// an empty string, so a new object already holds a non-null description.
        /// </summary>
        [DatabaseColumn("imp_des", ColumnDomain.VarChar, Size = 60, Nullable = false, IsDescripcion = true)]
        public string Desc_Imp
        {
            get { return _desc_Imp; }
            set
            {
                if (_desc_Imp != value)
                {
                    _desc_Imp = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Desc_Imp"));
                }
            }
        }

        #endregion Properties
    }
}
