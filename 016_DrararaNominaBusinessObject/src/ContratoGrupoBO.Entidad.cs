using System;
using System.Text;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;
using System.Data;
using Drarara.Administrativo.BusinessObject;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// One contract-group pair in SNCON_GR. Both codes form the key. Des_Gru is mapped only for
    /// Update.
    /// </summary>
    [Serializable]
    [DatabaseTableAttribute("SNCON_GR")]
    /// <summary>  
    /// Descripcion:   
    /// Clase que modela la entidad contrato - grupo en Nomina. 
    /// </summary>  
    [System.Runtime.Remoting.Metadata.SoapType(XmlNamespace = "http://ProfitPlus/")]
    public class ContratoGrupoBO : BaseBO
    {
        private string pk_co_cont;
        private string pk_co_gru;
        private string des_gru;

        #region Constructor

        /// <summary>  
        /// Constructor de la case ContratoGrupoBO
        /// </summary> 
        public ContratoGrupoBO()
        {
        }

        #endregion

        #region Región de Propiedades

        /// <summary> 
        /// Devuelve o Guarda el Valor de la Pk_Co_Cont del objeto actual
        /// Descripcion:
        /// Conforman la llave primaria de esta entidad.
        /// </summary>        
        /// <returns>El valor actual de la propiedad Pk_Co_Cont ó actualiza el valor del 
        /// campo</returns>  
        [DatabaseColumnAttribute("Co_Cont", DatabaseTableATR.ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Update))]
        [DatabaseColumnAttribute("Co_ContOri", DatabaseTableATR.ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Update, GetObjectOld = false)]
        public string Pk_Co_Cont
        {
            // Co_Cont is used for Insert and Update. Co_ContOri carries the previous value for the
            // Original operation, with GetObjectOld set to false.
            get
            {
                return pk_co_cont;
            }
            set
            {
                if (pk_co_cont != value)
                {
                    pk_co_cont = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Cont"));
                }
            }
        }

        /// <summary> 
        /// Devuelve o Guarda el Valor de la Pk_Co_Gru del objeto actual
        /// Descripcion:
        /// Conforman la llave primaria de esta entidad.
        /// </summary>        
        /// <returns>El valor actual de la propiedad Pk_Co_Gru ó actualiza el valor del 
        /// campo</returns>  
        [DatabaseColumnAttribute("Co_Gru", DatabaseTableATR.ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)(CRUD.Insert | CRUD.Update))]
        [DatabaseColumnAttribute("Co_GruOri", DatabaseTableATR.ColumnDomain.Char, Size = 12, IsPk = true, CRUD = (int)CRUD.Update, GetObjectOld = false)]
        public string Pk_Co_Gru
        {
            // Same column pattern as Pk_Co_Cont: Char of 12, with an Ori column for the previous
            // value.
            get
            {
                return pk_co_gru;
            }
            set
            {
                if (pk_co_gru != value)
                {
                    pk_co_gru = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Pk_Co_Gru"));
                }
            }
        }

        /// <summary> 
        /// Devuelve o Guarda el Valor del Des_Gru del objeto actual
        /// Descripcion:
        /// </summary>        
        /// <returns>El valor actual de la propiedad Des_Gru ó actualiza el valor del 
        /// campo</returns>  
        [DatabaseColumnAttribute("Des_Gru", DatabaseTableATR.ColumnDomain.VarChar,
            Size = 60, Nullable = false, IsDescripcion = true, CRUD = (int)CRUD.Update)]
        public string Des_Gru
        {
            get
            {
                return des_gru;
            }
            set
            {
                if (des_gru != value)
                {
                    des_gru = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Des_Gru"));
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds the EXEC text with the contract code as a quoted literal. A null code is treated
        /// as empty. Single quotes are doubled so a quote inside the code cannot close the literal;
        /// O'B becomes 'O''B'. The DataSet from GenericoBO is returned as is.
        /// </summary>
        public DataSet ObtenerGruposDispXContrato(string co_cont)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder
                ("EXEC pSeleccionarGruposDispXContrato @sCo_Cont = '" + (co_cont ?? string.Empty).Replace("'", "''") + "'");
            GenericoBO objGenerico = new GenericoBO(strSql.ToString(), false);
            DataSet ds = objGenerico.ObtenerDataset();

            return ds;
        }

        [DatabaseMethodAttribute("pEliminarContratoGrupo", TipoOperacion = Eliminar)]
        [DatabaseMethodAttribute("pInsertarContratoGrupo", TipoOperacion = Crear)]
        protected void ArmarActualizar()
        {

        }

        /// <summary>  
        /// Descripcion:   
        /// Metodo que devuelve un string de su instancia. 
        /// </summary>  
        /// <returns>Retorna el contenido de la propiedad Pk_Co_Gru</returns>  
        public override string ToString()
        {
            // Returns the group code, which is null until Pk_Co_Gru is set.
            return Pk_Co_Gru;
        }
    }
}
