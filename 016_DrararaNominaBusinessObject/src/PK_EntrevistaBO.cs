using System;
using Drarara.Nomina.Exceptions;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    /// <summary>
    /// 	Objeto PK_EntrevistaBO
    /// </summary>
    [Serializable]
    [DatabaseTable("SNENTREVISTA")]
    [DatabaseColumn("Columna1", ColumnDomain.Integer, CRUD = DatabaseTableATR.ProximoCodigo, ValorCtte = "co_reqpers")]
    public class PK_EntrevistaBO : ProfitPlusPkBO<PK_EntrevistaBO>, IPKEntrevistaBO
    {
        #region Atributos Generados
        /// <summary>
        /// The table-level Columna1 mapping marks an Action whose constant is co_reqpers. The
        /// properties below supply CampoClave1 and CampoClave3 for it.
        /// </summary>
        private int pk_co_reqpers;
        /// <summary>
        /// The same value is sent as Co_Reqpers on get, Co_ReqpersOri on delete and CampoClave1 on
        /// the action.
        /// </summary>
        [DatabaseColumn("Co_Reqpers", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("Co_ReqpersOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("CampoClave1", ColumnDomain.Integer, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public int Pk_Co_ReqPers
        {
            get { return pk_co_reqpers; }
            set { if (pk_co_reqpers != value) pk_co_reqpers = value; }
        }

        private int pk_Reng_Num_Padre;
        [DatabaseColumn("Reng_Num_PadreOri", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
        [DatabaseColumn("Reng_Num_Padre", ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
        [DatabaseColumn("CampoClave3", ColumnDomain.Integer, IsPk = true, CRUD = DatabaseTableATR.ProximoCodigo)]
        public int Pk_Reng_Num_Padre
        {
            get { return pk_Reng_Num_Padre; }
            set { if (pk_Reng_Num_Padre != value) pk_Reng_Num_Padre = value; }
        }

        /// <summary>
        /// This has no column mapping. The setter compares array references, so a different array
        /// with equal bytes still replaces the stored one.
        /// </summary>
        private byte[] marca_tiemporeqpers;
        public byte[] Marca_TiempoReqPers
        {
            get { return marca_tiemporeqpers; }
            set { if (marca_tiemporeqpers != value) marca_tiemporeqpers = value; }
        }
        #endregion

        #region Constructores 
        /// <summary>
        /// El constructor sin parámetros pone inicializa valores por defecto
        /// </summary>
        public PK_EntrevistaBO() : base()
        {
        }

        /// <summary>
        /// Dado un objeto BO extrae sus valores para generar el PK
        /// </summary>
        /// <param name="objEntrevistaBO">
        /// Objeto del cual se extraeran los datos
        /// </param>
        public PK_EntrevistaBO(EntrevistaBO objEntrevistaBO) : base(objEntrevistaBO)
        {
        }
        #endregion

        /// <summary>
        /// Inicializa el objeto y genera la estructura.
        /// GeneratePK, permite inicializar y generar las propiedades de la clase de acuerdo a lo esperado.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            // Marca_TiempoReqPers is left as it is. Only the inherited Marca_Tiempo gets a new
            // 8-byte array.
            Pk_Co_ReqPers = 0;
            // This writes the field directly. The property setter adds nothing beyond the equality
            // check, so the effect is the same.
            pk_Reng_Num_Padre = 0;
            Marca_Tiempo = new byte[8];
        }
    }

}
