/*
 * Key object for worker values, holding seven string key parts: six mapped to key columns, plus
 * Pk_Co_Tipo, which has no column attribute. When it is built from a TrabajadorValoresBO, the map
 * code comes from the current DrararaBO instance, not from that object.
 * ActualizarObjetoPkDesdeObjetoBase copies the other six parts from the business object.
 */
using System;
using static Drarara.Nomina.BusinessObject.PantalladeBusqueda;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
    [Serializable()]
    public class PK_TrabajadorValoresBO : ProfitPlusPkBO<PK_TrabajadorValoresBO>, IPKTrabajadorValoresBO
    {
        private string pk_co_mapa;
        private string pk_co_cont;
        private string pk_co_depart;
        private string pk_co_ubicacion;
        private string pk_cod_emp;
        private string pk_estatus;
        private string pk_co_tipo;

        public PK_TrabajadorValoresBO()
            : base()
        {
        }

        public PK_TrabajadorValoresBO(TrabajadorValoresBO objTrabajadorValoresBO)
            : base(objTrabajadorValoresBO)
        {   
            // This runs after the base constructor. Without a DrararaBO instance, Pk_Co_Mapa
            // keeps whatever the base left.
            if (!DrararaBO.InstanciaIsNull)
                this.Pk_Co_Mapa = DrararaBO.Instancia.Mapa.Pk_Co_Mapa;                        
        }

        /// <summary>
        /// In the shown code, Co_Mapa is set from DrararaBO.Instancia in the constructor or by
        /// direct assignment; neither the reset nor the copy from the business object changes it.
        /// </summary>
        [DatabaseColumn("Co_Mapa", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 16)]
        public string Pk_Co_Mapa
        {
            get { return pk_co_mapa; }
            set
            {
                if (pk_co_mapa != value) pk_co_mapa = value;
            }
        }

        [DatabaseColumn("Co_Cont", ColumnDomain.Char, Size = 12, IsPk = true,  CRUD = 18)]
        public string Pk_Co_Cont
        {
            get { return pk_co_cont; }
            set
            {
                if (pk_co_cont != value) pk_co_cont = value;
            }
        }

        [DatabaseColumn("Co_Depart", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 18)]
        public string Pk_Co_Depart
        {
            get { return pk_co_depart; }
            set
            {
                if (pk_co_depart != value) pk_co_depart = value;
            }
        }

        [DatabaseColumn("Co_Ubicacion", ColumnDomain.Char, Size = 12, IsPk = true, CRUD = 18)]
        public string Pk_Co_Ubicacion
        {
            get { return pk_co_ubicacion; }
            set
            {
                if (pk_co_ubicacion != value) pk_co_ubicacion = value;
            }
        }

        [DatabaseColumn("Cod_Emp", ColumnDomain.Char, Size = 17, IsPk = true, CRUD = 1042)]
        public string Pk_Cod_Emp
        {
            get { return pk_cod_emp; }
            set
            {
                if (pk_cod_emp != value) pk_cod_emp = value;
            }
        }

        [DatabaseColumn("Status", ColumnDomain.Char, Size = 2, IsPk = true, CRUD = 18)]
        public string Pk_Estatus
        {
            get { return pk_estatus; }
            set
            {
                if (pk_estatus != value) pk_estatus = value;
            }
        }

        /// <summary>
        /// Unlike the other parts, Pk_Co_Tipo carries no DatabaseColumn attribute, yet the reset
        /// still clears it and the copy from the business object still fills it.
        /// </summary>
        public string Pk_Co_Tipo
        {
            get { return pk_co_tipo; }
            set
            {
                if (pk_co_tipo != value) pk_co_tipo = value;
            }
        }

        /// <summary>
        /// Clears every part except Pk_Co_Mapa to an empty string and gives Marca_Tiempo a new
        /// 8-byte array, so after a reset the key keeps the map code it had.
        /// </summary>
        public override void ValoresPorDefectoPk()
        {
            Pk_Co_Cont = string.Empty;
            Pk_Co_Depart = string.Empty;
            Pk_Co_Ubicacion = string.Empty;
            Pk_Cod_Emp = string.Empty;
            Pk_Estatus = string.Empty;
            Pk_Co_Tipo = string.Empty;
            Marca_Tiempo = new byte[8];
        }

        public override void ActualizarObjetoPkDesdeObjetoBase(object objObjeto)
        {
            // The direct cast throws InvalidCastException for any other type. A null argument
            // passes the cast and fails with NullReferenceException on the next line.
            TrabajadorValoresBO objTrabajadorValoresBO = (TrabajadorValoresBO)objObjeto;
            // Copies six parts in place; Pk_Co_Mapa is left unchanged because the business object
            // is not read for it.
            this.Pk_Co_Cont = objTrabajadorValoresBO.Pk_Co_Cont;
            this.Pk_Co_Depart = objTrabajadorValoresBO.Pk_Co_Depart;
            this.Pk_Co_Ubicacion = objTrabajadorValoresBO.Pk_Co_Ubicacion;
            this.Pk_Cod_Emp = objTrabajadorValoresBO.Pk_Cod_Emp;
            this.Pk_Estatus = objTrabajadorValoresBO.Pk_Estatus;
            this.Pk_Co_Tipo = objTrabajadorValoresBO.Pk_Co_Tipo;
        }
    }
}
