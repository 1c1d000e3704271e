/*
 * Carries the integer key Pk_Cont_Num of an SNINTEGRA row, built by the default constructor or
 * taken from a ContabilizacionBO through the base class.
 */
using System;
using System.Linq;
using static Drarara.Base.DefinicionBO.DatabaseTableATR;

namespace Drarara.Nomina.BusinessObject
{
     /// <summary>  
        /// Descripcion:   
        /// Clase de PK, maneja las propiedades llaves, para acceso a la base de datos.  
        /// </summary>  
    
        [Serializable]
        [DatabaseTableAttribute("SNINTEGRA")]
        [DatabaseColumnAttribute("Columna1", DatabaseTableATR.ColumnDomain.Integer, CRUD = (int)CRUD.Select, ValorCtte = "cont_num")]
        public class PK_ContabilizacionBO : ProfitPlusPkBO<PK_ContabilizacionBO>, IPKContabilizacionBO
        {
            /// <summary>
            /// As an int the key is never null; it starts at 0.
            /// </summary>
            private int pk_cont_num;

            public PK_ContabilizacionBO()
            {
            }

            /// <summary>
            /// Resets the key to 0 and gives Marca_Tiempo a new eight-byte array.
            /// </summary>
            public override void ValoresPorDefectoPk()
            {
                Pk_Cont_Num = 0;
                Marca_Tiempo = new byte[8];
            }

            public PK_ContabilizacionBO(ContabilizacionBO objIntegracionContBO)
            : base(objIntegracionContBO)
            {
            }

            /// <summary>
            /// Integer mappings carry no Size: Cont_NumOri for Delete, Cont_Num for Update and
            /// CampoClave1 for Select.
            /// </summary>
            [DatabaseColumnAttribute("Cont_NumOri", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Delete)]
            [DatabaseColumnAttribute("Cont_Num", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Update)]
            [DatabaseColumnAttribute("CampoClave1", DatabaseTableATR.ColumnDomain.Integer, IsPk = true, CRUD = (int)CRUD.Select)]
            public int Pk_Cont_Num
            {
                get
                {
                    return pk_cont_num;
                }
                // Stores the value without raising any change event.
                set
                {
                    if (pk_cont_num != value)
                        pk_cont_num = value;
                }
            }
        }
}
