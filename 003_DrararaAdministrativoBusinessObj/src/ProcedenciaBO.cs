/*
 * Lookup-table object for saProcedencia with a code key and a description, both starting as empty
 * strings in the default constructor. Each setter stores a changed value and raises
 * OnPropertyChanged under the property's own name. Unlike the row objects, it sends no
 * notification to a parent.
 */
namespace Drarara.Administrativo.BusinessObjects
{
    using Drarara.Base.BusinessObjects;
    using Drarara.Base.DefinicionBO;
    using static Drarara.Base.DefinicionBO.DatabaseTableATR;
    using Drarara.Administrativo.DefinicionBO;
    using System;
    using System.ComponentModel;

    [Serializable, DatabaseTable("saProcedencia"), DatabaseColumn("Campo", ColumnDomain.String, Size=6, CRUD=0x10)]
    public class ProcedenciaBO : TablaBO, IProcedenciaBO, ITablaBO, IManejaConcurrenciaBO, IPersistenteBO, IBaseBO, ICloneable, IPKProcedenciaBO, IPKManejaConcurrenciaBO, IPKPersistenteBO, IPKBaseBO
    {
        private string _pk_Cod_Proc;
        private string _descProc;

        public ProcedenciaBO()
        {
            this._pk_Cod_Proc = string.Empty;
            this._descProc = string.Empty;
        }

        /// <summary>
        /// Does not chain to the default constructor, so both fields start null here.
        /// </summary>
        public ProcedenciaBO(PKProcedenciaBO objPk_Procedencia)
        {
        }

        /// <summary>
        /// The key maps to both Cod_Proc and Cod_ProcOri; only Cod_ProcOri is flagged GetObjectOld.
        /// </summary>
        [DatabaseColumn("Cod_ProcOri", ColumnDomain.String, IsPk=true, GetObjectOld=true, Size=6, CRUD=12), DatabaseColumn("Cod_Proc", ColumnDomain.String, IsPk=true, Size=6, CRUD=7)]
        public string Pk_Cod_Proc
        {
            get
            {
                return this._pk_Cod_Proc;
            }
            set
            {
                if (this._pk_Cod_Proc != value)
                {
                    this._pk_Cod_Proc = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Pk_Cod_Proc"));
                }
            }
        }

        /// <summary>
        /// This is the nullable column marked as the description. String != compares by value, so
        /// assigning equal text again fires nothing.
        /// </summary>
        [DatabaseColumn("des_proc", ColumnDomain.VarChar, Size=60, Nullable=true, IsDescripcion=true)]
        public string Des_Proc
        {
            get
            {
                return this._descProc;
            }
            set
            {
                if (this._descProc != value)
                {
                    this._descProc = value;
                    this.OnPropertyChanged(new PropertyChangedEventArgs("Des_Proc"));
                }
            }
        }
    }
}
