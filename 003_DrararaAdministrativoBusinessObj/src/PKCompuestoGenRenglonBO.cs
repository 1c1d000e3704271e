using System;
using System.Data;
using Drarara.Administrativo.DefinicionBO;
using Drarara.Base.BusinessObjects;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Administrativo.BusinessObjects
{
    /// <summary>
    /// Representa la clase de negocio de la llave primaria del renglón de la entidad CompuestoGen.
    /// Contiene los atributos y métodos de manejo y acceso de
    /// los datos de la llave primaria del renglón de la entidad CompuestoGen.
    /// </summary>
    [Serializable]
    [DatabaseTable("saArtCompuestoGen")]
    [Navegacion("Columna1", SqlDbType.VarChar, "gene_num")]
    public class PKCompuestoGenRenglonBO : PKRenlgonBO, IPKCompuestoGenRenglonBO
    {
        #region "constructores"

        /// <summary>
        /// Inicializa a instancia de la clase.
        /// </summary>
        public PKCompuestoGenRenglonBO()
        {
        }

        /// <summary>
        /// Inicializa a una instancia de la clase PKCompuestoGenRenglonBO basada en los valores 
        /// de un objeto CompuestoGenRenglonBO.
        /// </summary>
        /// <param name="objCompuestoGenRenglonBO">Objeto del cual se toman los valores.</param>
        public PKCompuestoGenRenglonBO(ICompuestoGenRenglonBO objCompuestoGenRenglonBO)
            : base(objCompuestoGenRenglonBO)
        {
        }

        #endregion

        #region "atributos"
        /// <summary>
        /// Atributo que guarda la llave primaria del renglón de la entidad CompuestoGen.
        /// </summary>
        private string _pk_Gene_Num;
        /// <summary>
        /// The row number carries no column attribute here; only the generation number is mapped,
        /// as an "Ori" key column.
        /// </summary>
        private int _pk_Reng_Num;
        #endregion

        #region "propiedades"

        /// <summary>
        /// Propiedad que obtiene o establece el número de generación, que es una parte o
        /// toda la llave primaria del renglón de la entidad CompuestoGen.
        /// </summary>
        [DatabaseColumn("Gene_NumOri", ColumnDomain.Char, IsPk = true, Size = 20, CRUD = 8)]
        public string Pk_Gene_Num
        {
            // Key object with no notification; the setter simply keeps the latest value.
            get { return _pk_Gene_Num; }
            set
            {
                if (_pk_Gene_Num != value)
                    _pk_Gene_Num = value;
            }
        }
        /// <summary>
        /// Propiedad que obtiene o establece el número del renglón, que es una parte o
        /// toda la llave primaria del renglón de la entidad CompuestoGen.
        /// </summary>
        public int Pk_Reng_Num
        {
            // Starts at 0 until assigned, because int has no null.
            get { return _pk_Reng_Num; }
            set
            {
                if (_pk_Reng_Num != value)
                    _pk_Reng_Num = value;
            }
        }
        #endregion
    }
}
