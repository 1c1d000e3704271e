/*
 * Country entity for table SAPAIS, holding a 6-character key, an optional 60-character description
 * flagged IsDescripcion, and a required 6-character currency code. Each setter stores a new value
 * and calls OnPropertyChanged with the property's name, and skips both when the value is
 * unchanged.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ServiceModel;

using Drarara.Base.DefinicionBO;
using Drarara.Administrativo.DefinicionBO;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using Drarara.Base.BusinessObjects;
using Drarara.Base.ExcepcionWCF;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Entity for table SAPAIS. The class-level "Campo" column is marked ProximoCodigo, so it is never
    /// part of insert, read, update or delete.
    /// </summary>
    [Serializable()]
    [DatabaseTable("SAPAIS")]
    [DatabaseColumn("Campo", ColumnDomain.String, Size = 6,CRUD=ProximoCodigo)]
    public class PaisBO : TablaBO, IPaisBO, IPKPaisBO
    {       
        #region Campos
        private string _pk_Co_Pais;
        private string _descPais;
        private string _co_Mone;
        #endregion

        #region Constructores
        /// <summary>
        /// Constructor
        /// </summary>
        public PaisBO()
        {
            // Going through the setters rather than the fields means each null-to-empty change
            // calls OnPropertyChanged; it also keeps Co_Mone, mapped as not nullable, from
            // starting out null.
            Pk_Co_Pais = string.Empty;
            Pais_Des = string.Empty;            
            Co_Mone = string.Empty;           
        }

        /// <summary>
        /// Constructor con PK
        /// </summary>
        /// <param name="objPk_Pais"></param>
        public PaisBO(PKPaisBO objPk_Pais)
        {
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// One property feeds two key columns: Co_Pais on create, read and update, and Co_PaisOri,
        /// flagged GetObjectOld, on update and delete. On an update both columns are bound from
        /// this value.
        /// </summary>
        [DatabaseColumn("Co_Pais", ColumnDomain.String, Size = 6, IsPk = true, CRUD = Crear | Buscar | Actualizar)]
        [DatabaseColumn("Co_PaisOri", ColumnDomain.String, Size = 6, IsPk = true,GetObjectOld=true, CRUD = Actualizar | Eliminar)]
        public string Pk_Co_Pais
        {
            get { return _pk_Co_Pais; }
            set
            {
                if (_pk_Co_Pais != value)
                {
                    _pk_Co_Pais = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pk_Co_Pais"));
                }
            }
        }

        [DatabaseColumn("pais_des", ColumnDomain.VarChar, Size = 60,IsDescripcion=true, Nullable = true)]
        public string Pais_Des
        {
            get { return _descPais; }
            set
            {
                if (_descPais != value)
                {
                    _descPais = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Pais_Des"));
                }
            }
        }

        /// <summary>
        /// Mapped with Nullable = false, unlike the description; the default constructor's empty
        /// string keeps it non-null from the start.
        /// </summary>
        [DatabaseColumn("co_mone", ColumnDomain.String, Size = 6, Nullable = false)]
        public string Co_Mone
        {
            get { return _co_Mone; }
            set
            {
                if (_co_Mone != value)
                {
                    _co_Mone = value;
                    OnPropertyChanged(new PropertyChangedEventArgs("Co_Mone"));
                }
            }
        }

       
       
        #endregion

      
    }

}
