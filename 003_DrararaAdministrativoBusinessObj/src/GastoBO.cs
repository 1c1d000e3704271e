/*
 * Represents a catalog expense entry in scGastos with a code and a description, built on the
 * TablaBO base. The class-level "Campo" column uses CRUD ProximoCodigo. Setters store the value
 * and raise OnPropertyChanged only when it changes.
 */
using System;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    // Clase : GastoBO Auto
    [Serializable]
    [DatabaseTable("scGastos")]
    [DatabaseColumn("Campo", ColumnDomain.VarChar, Size = 6, CRUD = ProximoCodigo)]
    public class GastoBO : TablaBO, IGastoBO
    {
        #region Atributos

        private String _pk_Co_Gas;
        private String _des_Gas;

        #endregion

        #region Constructores

        public GastoBO()
        {
            // Both strings start empty rather than null.
            this._pk_Co_Gas = string.Empty;
            this._des_Gas = string.Empty;
        }

        public GastoBO(IPKGastoBO objPk_Gasto)
        {            
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// The code is bound twice. Co_GasOri, marked GetObjectOld, is used for update and delete,
        /// and Co_Gas is used for create, search and update, so an update sends both.
        /// </summary>
        [DatabaseColumn("Co_GasOri", ColumnDomain.VarChar, Size = 6, IsPk = true, GetObjectOld = true, CRUD = Actualizar | Eliminar)]
        [DatabaseColumn("Co_Gas", ColumnDomain.VarChar, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        public String Pk_Co_Gas {
            get { return _pk_Co_Gas; }
            set
            {
                if (_pk_Co_Gas != value)
                {
                    _pk_Co_Gas = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Gas"));
                }
            }
        }

        /// <summary>
        /// Flagged IsDescripcion and nullable, up to 60 characters.
        /// </summary>
        [DatabaseColumn("Des_Gas", ColumnDomain.VarChar, Size=60, Nullable = true, IsDescripcion = true)]
        public String Des_Gas
        {
            get { return _des_Gas; }
            set
            {
                if (_des_Gas != value)
                {
                    _des_Gas = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Gas"));
                }
            }
        }        

        #endregion
    }
}
